namespace Stock
{
    partial class Frm_OutLib_EditX
    {
    }
}
