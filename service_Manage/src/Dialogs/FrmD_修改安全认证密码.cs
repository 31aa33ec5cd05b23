namespace service_Manage
{
    /// <summary>
    /// Changes the user's security password (the password of the cloud backup archives) and saves it.
    /// </summary>
    public class FrmD_修改安全认证密码 : FrmD_修改登录密码
    {
        public FrmD_修改安全认证密码()
        {
            this.Text = "用户安全密码";
        }

        protected override void On确定()
        {
            base.On确定();
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                global_Set.Cloud_用户安全密码 = _strName1;
                Save_设置();
            }
        }
    }
}
