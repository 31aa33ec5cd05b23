using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Chooses the rented server (its number) whose databases are backed up. The list comes from the
    /// server-rent service; without it the number can be typed.
    /// </summary>
    public class FrmD_服务器 : FrmD_基础对话框
    {
        private ComboBox cb_服务器;

        public FrmD_服务器()
        {
            this.Text = "租用服务器";
            cb_服务器 = AddRow("服务器编号：", new ComboBox());
        }

        protected override void OnLoad(EventArgs e)
        {
            List<o_ALiYunServer> li = Biz_Common.Query_外网服务器信息列表("");
            if (li != null)
            {
                foreach (o_ALiYunServer o in li)
                {
                    cb_服务器.Items.Add(o.阿里云服务器ID.ToString() + " " + o.名称 + " " + o.外网IP);
                }
            }
            cb_服务器.Text = global_Set.int_ServerRentID.ToString();
            base.OnLoad(e);
        }

        protected override void On确定()
        {
            int id = DataType.strToInt(cb_服务器.Text.Trim().Split(' ')[0]);
            if (id < 1)
            {
                MessageBox.Show("请选择或输入租用服务器编号！");
                return;
            }
            global_Set.int_ServerRentID = id;
            Save_确定();
        }
    }
}
