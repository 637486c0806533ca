// BaseNormalForm and BaseSkinForm stand in JalmeRix.FormUI, the namespace the page hosts test for;
// FormZoomMode, which they use, stands in ConsoleApplication1.
global using JalmeRix.FormUI;
global using ConsoleApplication1;
