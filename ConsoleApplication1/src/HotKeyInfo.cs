/*
 * Plain record grouping a window handle, integer ID, Keys value and handler.
 */
using System;
using System.Windows.Forms;
using AlSkin.AlForm;
using SqlDAL;

namespace ConsoleApplication1
{
	public class HotKeyInfo
	{
		public nint HWnd;

		public int ID;

		public System.Windows.Forms.Keys Vk;

		public HotKeyHandler Handler;
	}
}
