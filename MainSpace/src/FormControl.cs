namespace MainSpace
{
    /// <summary>
    /// 打开功能窗口: the type of MainForm.formControl, which MainForm keeps for the function windows
    /// it opens. Nothing in the tree calls a member of it, so it has none.
    /// </summary>
    public class FormControl
    {
    }
}
