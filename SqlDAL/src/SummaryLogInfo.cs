/*
 * Carries one log entry for SummaryLog.Add. The four-argument constructor takes the user's id,
 * name and account from a MasterInfo, so a log entry can be built in one call from the current
 * user.
 */
using System;
namespace SqlDAL
{
        /// <summary>
	/// 实体类SummaryLog 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public class SummaryLogInfo
	{
        public SummaryLogInfo()
		{}
        #region Model
        /// <summary>
        /// 构造函数
        /// </summary>
        public SummaryLogInfo(string content,DateTime createtime,MasterInfo master,int type)
        {
            _content = content ;
            _createtime = createtime ;
            // master is read only here. Later changes to it do not reach this entry, and a null
            // master throws NullReferenceException.
            _masterid = master.ID;
            _mastername = master.Name ;
            _type = type ;
            _masteraccount = master.Account ;
        }
        /// <summary>
        /// id
        /// </summary>
        private long _id;
        /// <summary>
        /// Add does not write it, and it stays 0 unless set.
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        private string _content;
        public string Content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// 时间
        /// </summary>
        private DateTime _createtime;
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        
        /// <summary>
        /// 用户id
        /// </summary>
        private long _masterid;
        public long MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        private string _mastername;
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        private int _type;
        /// <summary>
        /// Written unquoted as a number by SummaryLog.Add.
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 账户
        /// </summary>
        private string _masteraccount;
        /// <summary>
        /// Filled from master.Account and written as quoted text to MasterAccount.
        /// </summary>
        public string MasterAccount
        {
            set { _masteraccount = value; }
            get { return _masteraccount; }
        }
        #endregion Model
	}
}
