namespace Common
{
    partial class MyComboBox
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
