/*
 * Collects shared WinForms helpers: a shrinking XOR-frame animation, launchers for an action form,
 * SQL barcode conditions, goods-type tree editing, price-tag printing, grid cell navigation,
 * keyword highlighting in a grid's barcode column, and a pivot of a DataTable. Most helpers read
 * switches and strings from the static Frame.global_Set, so the same call can behave differently
 * depending on configuration. The tree helpers pair a dialog with biz_GoodsType calls and then
 * update the TreeView node. Keyword highlighting keeps its keyword, font and selection flag in
 * static fields shared by every grid. Setting these fields and attaching the paint handler are
 * separate calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Threading;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    public static class CommonFunction
    {
        /// <summary>
        /// Declares the Win32 AnimateWindow function from User32.dll, so callers can animate a
        /// window by its handle with a duration and flag set.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "AnimateWindow")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        /// <summary>
        /// One dialog instance, created once for the whole class and reused by every MessageBox
        /// call instead of building a new form per message.
        /// </summary>
        private static Frame.FrmD_CommonDialog FrmD_Msg = new Frame.FrmD_CommonDialog();

        public static void MessageBox(string sMsg)
        {
            FrmD_Msg.ShowMsg(sMsg);
        }

        /// <summary>
        /// 播放动达效果—打印单系统，切换单与窗体效果
        /// </summary>
        /// <param name="ClosePoint">左上角点固定的点</param>
        public static void Animation_ChangeSmallTo(Point ClosePoint)
        {
            float AllCount;      /*动画终了临界点*/
            float AllTime;       /*动画时间定义*/

            if (global::Frame.global_Set.is启用动画线 == false)
            {
                return;
            }

            AllTime = 300;       /*动画播放的时间，单位为毫秒*/
            AllCount = 80;      /*动画80次，完成一整体动画(从宽高有绘图到最小化)*/

            DateTime dt_Start = DateTime.Now;        /*获得当前时间方便计算播放速度*/

            Rectangle rect = default(Rectangle);
            int count = 1;                                 /*动画播放到第几次*/
            int lastCount = 0;                             /*上一次绘制的帧*/

            TimeSpan span;
            while (count <= AllCount)
            {
                // Frame n is due at n/80 of 300 ms, i.e. every 3.75 ms. Once the clock has passed
                // that time, count jumps to the frame matching the elapsed time, so slow painting
                // skips frames instead of stretching the animation; 150 ms elapsed gives 150/3.75
                // = 40.
                if (DateTime.Now > dt_Start.AddMilliseconds(count / AllCount * AllTime))
                {
                    span = DateTime.Now - dt_Start;
                    // Only the millisecond component is tested, so an elapsed time of an exact
                    // whole second keeps the old count for this pass.
                    if (span.Milliseconds > 0)
                    {
                        count = Convert.ToInt32((span.Seconds * 1000 + span.Milliseconds) / (AllTime / AllCount));
                    }
                }

                // A recomputed count below the last drawn frame ends the loop, so frames never
                // play backwards.
                if (count < lastCount)
                {
                    break;
                }

                // DrawReversibleFrame inverts screen pixels, so drawing the previous rectangle
                // again erases it; lastCount is 0 only before the first frame, when there is
                // nothing to erase.
                if (lastCount > 0)
                {
                    rect = reCal(lastCount, AllCount, ClosePoint);
                    ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);              /*隐藏上一帧的细流线图形*/
                }

                rect = reCal(count, AllCount, ClosePoint);
                ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);      /*根据动画播放阶段，绘制细流线动画效果*/
                lastCount = count;
                Thread.Sleep(5);                                                 /*让细流线图形停留一下，看清效果*/

                count++;
            }

            // The last frame drawn is still on screen after the loop, and this second inversion of
            // the same rectangle removes it.
            rect = reCal(lastCount, AllCount, ClosePoint);
            ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);              /*隐藏细流线图形*/

            return;
        }


        /// <summary>
        /// 播放动达效果，计算参考画布的位置及大小
        /// </summary>
        /// <param name="count">当前播放的帧数</param>
        /// <param name="AllCount">动画播放总共分为的帧数</param>
        /// <param name="ClosePoint">画布结束动画的点</param>
        /// <returns></returns>
        private static Rectangle reCal(int count, float AllCount, Point ClosePoint)
        {
            // Because of the elapsed-time jump, the caller can ask for a frame past the end. For
            // example, 310 ms gives about 83, which is clamped to 80.
            if (count > AllCount)
            {
                count = Convert.ToInt32(AllCount);      /*超出总帧数时按最后一帧计算*/
            }

            // Rectangle is a struct, so the changes below act on a copy and leave
            // global_Set.MainFormContent unchanged.
            Rectangle rect = global::Frame.global_Set.MainFormContent;

            // Dividing by AllCount + 5 keeps the scale below 1 (at most 80/85 ≈ 0.94), so the last
            // frame is still a small visible rectangle. Frame 40 gives 40/85 ≈ 0.47.
            double d_Scale = count / (AllCount + 5d);     /*动画系数/动画系数的总数，计算显示比例*/

            // X moves toward ClosePoint.X by the scaled distance. With X = 0, ClosePoint.X = 800
            // and scale 0.47, X becomes 376. Y moves toward ClosePoint.Y the same way, while width
            // and height shrink by the same fraction.
            rect.X += int.Parse(((ClosePoint.X - rect.X) * d_Scale).ToString("0"));      /*改变画布左X坐标沿收缩点移动*/
            rect.Y -= int.Parse(((rect.Y - ClosePoint.Y) * d_Scale).ToString("0"));      /*改变画布上Y坐标沿收缩点移动*/
            rect.Width -= int.Parse((rect.Width * d_Scale).ToString("0"));                /*缩小画布的宽*/
            rect.Height -= int.Parse((rect.Height * d_Scale).ToString("0"));              /*缩小画布的高*/

            return rect;
        }

        /// <summary>
        /// Each call builds a fresh action form, shows it without blocking and starts playing it,
        /// so several can be on screen at once.
        /// </summary>
        public static void PlayAction(string ActionType, string ShowText)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = ActionType;
            frm.lb_提示.Text = ShowText;
            frm.Show();
            frm.PlayAction();
        }



        public static void PlayAction(string ActionType)
        {
            PlayAction(ActionType, "");
        }
        /// <summary>
        /// 可以讲画布分为【10*10】100分，然后分别代表开始位置的横轴【1-10】与纵轴【1-10】
        /// </summary>
        /// <param name="ActionType"></param>
        /// <param name="start_X"></param>
        /// <param name="start_Y"></param>
        /// <param name="end_X"></param>
        /// <param name="end_Y"></param>
        public static void PlayAction(string ActionType, Control ctrl_Start, Control ctrl_End, double start_X, double start_Y, double end_X, double end_Y)
        {
            // Only the "闪光" type gets its speed, opacity, zoom and end points set; any other type
            // is shown with the form's defaults.
            Frm_ActionForm frm = new Frm_ActionForm();
            if (ActionType == "闪光")
            {
                frm._ActionKind = ActionType;
                // The fastest speed there is (1 to 3).
                frm._Speed = 3;
                frm._Opacity = true;
                frm._Zoom = true;
                frm._StartCtrl = ctrl_Start;
                frm._EndCtrl = ctrl_End;

                // A start control takes precedence, and the numeric start coordinates are used
                // only when no control is given; the end point follows the same rule below.
                if (ctrl_Start != null)
                {
                    frm._StartCtrl = ctrl_Start;
                }
                else
                {
                    frm._StartX = start_X;
                    frm._StartY = start_Y;
                }

                if (ctrl_End != null)
                {
                    frm._EndCtrl = ctrl_End;
                }
                else
                {
                    frm._EndX = end_X;
                    frm._EndY = end_Y;
                }
            }

            frm.Show();
            frm.PlayAction();
        }

        public static void PlayAction(string ActionType, string ShowText, string ActionTypes, string ShowTexts)
        {
            string[] lst_ActionValue, lst_ShowText;

            // Both lists are split on the full-width comma '，', not the ASCII comma.
            lst_ShowText = ShowTexts.Split('，');
            lst_ActionValue = ActionTypes.Split('，');

            if (lst_ActionValue.Length < 1)
            {
                return;
            }
            if (lst_ShowText.Length < 1)
            {
                return;
            }

            List<string> lst_ActionType = new List<string>();
            List<string> lst_ShowText1 = new List<string>();



            // Actions and texts are paired by index. If ShowTexts has fewer parts than
            // ActionTypes, the out-of-range read is caught and the method returns without showing
            // anything. For example, "A，B" with "x" fails at the second pair. Extra texts beyond
            // the action count are ignored.
            for (int i = 0; i < lst_ActionValue.Length; i++)
            {
                try
                {
                    lst_ActionType.Add(lst_ActionValue[i]);
                    lst_ShowText1.Add(lst_ShowText[i]);
                }
                catch
                {
                    return;
                }
            }

            PlayAction(ActionType, ShowText, lst_ActionType, lst_ShowText1);
        }


        /// <summary>
        /// 播放动作（软件配置类型组）
        /// </summary>
        /// <param name="ActionType">播放类型</param>
        /// <param name="ShowText">展示文档</param>
        /// <param name="lst_ActionType">动作类型</param>
        /// <param name="lst_ShowText">动作文档</param>
        public static void PlayAction(string ActionType, string ShowText, List<string> lst_ActionType, List<string> lst_ShowText)
        {
            // Passes the action and text lists to the form along with the main action type and
            // label text, then shows the form and plays it like the simpler overloads.
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._lst_ActionType = lst_ActionType;
            frm._lst_ShowText = lst_ShowText;
            frm._ActionKind = ActionType;
            frm.lb_提示.Text = ShowText;
            frm.Show();
            frm.PlayAction();
        }



        /// <summary>
        /// Returns a SQL fragment beginning with " and ", meant to be appended to an existing WHERE
        /// clause. The code is first passed through CommonBiz.To_过滤特殊字符 and then through
        /// sBianMa_处理.
        /// </summary>
        public static string sBianMa_Cond(string strBianMa)
        {
            string strsql;
            strBianMa = CommonBiz.To_过滤特殊字符(strBianMa);
            // With multiple codes enabled, the clause is the same whichever partial-match setting
            // is on: an exact match on 主条码 or a substring match on 副条码.
            if (Frame.global_Set.UseMultiCode == 1)
            {
                if (Frame.global_Set.is启用条码部分匹配 == true)
                {
                    strsql = @" and ( (主条码 = '" + sBianMa_处理(strBianMa) + @"') or (副条码 like '%" + sBianMa_处理(strBianMa) + @"%')) ";
                }
                else
                {
                    strsql = @" and ( (主条码 = '" + sBianMa_处理(strBianMa) + @"') or (副条码 like '%" + sBianMa_处理(strBianMa) + @"%')) ";
                }
            }
            else
            {
                // With a single code, partial matching turns the test on 主条码 into a LIKE '%…%'
                // substring match; otherwise it is an equality.
                if (Frame.global_Set.is启用条码部分匹配 == true)
                {
                    strsql = @" and ( 主条码 like '%" + sBianMa_处理(strBianMa) + @"%')";
                }
                else
                {
                    strsql = @" and (主条码 = '" + sBianMa_处理(strBianMa) + @"')";
                }

            }
            return strsql;
        }

        /// <summary>
        /// 处理条码的编码格式
        /// </summary>
        /// <param name="strBianMa"></param>
        /// <returns></returns>
        public static string sBianMa_处理(string strBianMa)
        {
            // With partial matching on, the code is returned as given, not trimmed.
            if (Frame.global_Set.is启用条码部分匹配)
            {
            }
            else
            {
                strBianMa = strBianMa.Trim();
                // 条码开始位 is 1-based. With start 3, length 5 and "AB12345XY" (9 chars), 5 + 3 − 1 =
                // 7 ≤ 9, so Substring(2, 5) yields "12345". A code too short for the window is
                // kept whole after trimming.
                if (Frame.global_Set.i_条码长度 + Frame.global_Set.i_条码开始位 - 1 <= strBianMa.Length)
                {
                    strBianMa = strBianMa.Substring(Frame.global_Set.i_条码开始位 - 1, Frame.global_Set.i_条码长度);
                }
            }
            return strBianMa;
        }



        /// <summary>
        /// 软件检验——把不符合的软件计算后的值传给系统，再根据系统返回的值，比对后判断
        /// </summary>
        /// <returns></returns>
        public static bool Check_软件标识()
        {
            // Starts false and becomes true only when the database function's upper-cased result
            // equals the constant; any exception, including a null result, leaves it false.
            bool is_检验;
            is_检验 = false;

            try
            {
                String str1 = "YOUR_SOFTWARE_SIGNATURE";

                string str = Frame.Database.base_db.dbFunction.GetStringValue("master.dbo.fun_Computer", true);
                if (str.ToUpper() == str1)
                {
                    is_检验 = true;
                }
            }
            catch
            {
            }

            return is_检验;
        }




        /// <summary>
        /// 类型树操作——新增类型
        /// </summary>
        /// <param name="tree_Main"></param>
        /// <returns></returns>
        public static bool TypeTree_AddType(TreeView tree_Main)
        {
            Parameters.o_GoodsType o_GoodsType;
            int i_出参;
            FrmD_GoodType FrmD_GoodType;

            // When the goods library is not controlled, no type can be added and nothing is shown.
            if (global::Frame.global_Set.is不控制商品库 == true)
            {
                return false;
            }

            FrmD_GoodType = new FrmD_GoodType();

            if (tree_Main.SelectedNode == null)
            {
                FrmD_GoodType._ParentType = null;
            }
            // The selected node's Tag becomes the parent in the dialog. With no selection, the new
            // type has no parent.
            if (tree_Main.SelectedNode != null)
            {
                FrmD_GoodType._ParentType = (Parameters.o_GoodsType)tree_Main.SelectedNode.Tag;       /*设置新增的类型所属类别的父节点*/
            }

            FrmD_GoodType._isNew = true;
            FrmD_GoodType.TopMost = true;      /*设计者注意弹窗始终位于顶层*/
            // Cancel with no object built means the user abandoned the dialog. Cancel with an
            // object still present continues to the insert below.
            if (FrmD_GoodType.ShowDialog() == DialogResult.Cancel)
            {
                if (FrmD_GoodType._oGoodsType == null)
                {
                    return false;     /*若为正常操作，return false即没有下一步动作*/
                }

                /*如果为取消操作但对象i_GoodTypeID不为空，继续进行操作*/
            }

            i_出参 = 0;
            // Add reports the new record's ID through i_出参, which is then used to reload the
            // stored record for the node's Tag.
            if (Parameters.biz_GoodsType.Add(FrmD_GoodType._oGoodsType, ref i_出参) != true)
            {
                System.Windows.Forms.MessageBox.Show(global::Frame.global_Set.programName, global::Frame.global_Set.s_请确认提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            /*创建新节点*/
            TreeNode node_temp = new TreeNode(FrmD_GoodType._oGoodsType.名称);

            // The new node goes under the selected node only when that node is below the top
            // level. With a top-level node selected, or none, it is added at the root of the tree.
            if (tree_Main.SelectedNode != null && tree_Main.SelectedNode.Level > 0)
            {
                o_GoodsType = Parameters.biz_GoodsType.Query_oByID(i_出参.ToString());

                node_temp.Tag = o_GoodsType;
                tree_Main.SelectedNode.Nodes.Add(node_temp);
            }
            else
            {
                o_GoodsType = Parameters.biz_GoodsType.Query_oByID(i_出参.ToString());

                node_temp.Tag = o_GoodsType;
                tree_Main.Nodes.Add(node_temp);
            }

            return true;
        }


        /// <summary>
        ///  类型树操作——修改类型
        /// </summary>
        /// <param name="tree_Main"></param>
        /// <returns></returns>
        public static bool TypeTree_EditType(TreeView tree_Main)
        {
            FrmD_GoodType FrmD_GoodType;
            Parameters.o_GoodsType o_GoodsType;

            // Editing needs a selected node whose Tag holds an o_GoodsType; otherwise nothing
            // happens.
            if (tree_Main.SelectedNode == null)
            {
                return false;
            }

            if (tree_Main.SelectedNode.Tag == null)
            {
                return false;
            }

            o_GoodsType = (Parameters.o_GoodsType)tree_Main.SelectedNode.Tag;          /*获得被修改的类型*/

            FrmD_GoodType = new FrmD_GoodType();      /*实例化一个新弹窗*/
            FrmD_GoodType.TopMost = true;      /*设计者注意弹窗始终位于顶层*/
            FrmD_GoodType._isNew = false;
            FrmD_GoodType._EditTypeID = o_GoodsType.分类ID;          /*获得被修改类型的类型ID*/

            if (FrmD_GoodType.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }

            // The dialog may close without building an object. Modify then is skipped, but the Tag
            // is still reloaded below.
            if (FrmD_GoodType._oGoodsType != null)
            {
                if (Parameters.biz_GoodsType.Modify(FrmD_GoodType._oGoodsType) == false)
                {
                    System.Windows.Forms.MessageBox.Show(Frame.global_Set.programName, Frame.global_Set.s_请确认提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // The Tag is reloaded from the database by the type's ID, so the node carries the
            // stored values rather than the dialog's copy.
            tree_Main.SelectedNode.Tag = Parameters.biz_GoodsType.Query_oByID(o_GoodsType.分类ID.ToString());
            if (FrmD_GoodType._oGoodsType != null)
            {
                tree_Main.SelectedNode.Text = FrmD_GoodType._oGoodsType.名称;
            }

            return true;
        }

        /// <summary>
        /// 删除当前选中的商品类型
        /// </summary>
        /// <param name="tree_Main"></param>
        public static bool TypeTree_DeleteType(TreeView tree_Main)
        {
            Parameters.o_GoodsType o_GoodsType;
            Parameters.os_Goods os_Goods;
            string s_类型ID;
            # region 不控制商品则返回
            if (global::Frame.global_Set.is不控制商品库 == true)
            {
                return false;
            }
            #endregion
            # region 判断节点是否为空
            if (tree_Main.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show
                (global::Frame.global_Set.programName,
                global::Frame.global_Set.s_操作错误提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            #endregion
            # region 获得商品类别
            o_GoodsType = (Parameters.o_GoodsType)tree_Main.SelectedNode.Tag;     /*获得节点的商品类别*/
            if (o_GoodsType == null)
            {
                return false;
            }
            #endregion
            # region 根据商品类别类别ids，获得当前类别下的所有商品
            // 分类编号 is placed inside the IN list, so it is used as the set of type IDs whose goods
            // are collected.
            os_Goods = Parameters.biz_Goods.Query_osByCond(@" and 类型ID in (" + o_GoodsType.分类编号 + ")");
            #endregion
            # region 判断该类别是否已有商品

            if (os_Goods != null && os_Goods.objs.Length > 0)
            {
                # region 存在商品提示error
                // Types that still have goods need an explicit OK, because the delete also removes
                // those goods.
                if (DialogResult.Cancel != System.Windows.Forms.MessageBox.Show
             (global::Frame.global_Set.s_删除将影响数据使用提示,
              global::Frame.global_Set.s_确认, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    #region 检查商品是否已被使用
                    // The first good reported as used aborts the whole delete and names that good
                    // by 品名 and 规格; nothing is removed.
                    for (int i = 0; i < os_Goods.objs.Length; i++)
                    {
                        if (Parameters.biz_Goods.QueryGoods_Used(os_Goods.objs[i].商品ID.ToString()))
                        {
                            System.Windows.Forms.MessageBox.Show("商品【" + os_Goods.objs[i].品名 + "】【" + os_Goods.objs[i].规格 + "】已被使用，该类型删除失败");
                            return false;
                        }
                    }
                    #endregion

                    #region 删除类型
                    // With goods present, DeleteTypeAndGoods is keyed by 分类编号. The empty-type
                    // branch below deletes by 分类ID instead.
                    bool b_Check = Parameters.biz_GoodsType.DeleteTypeAndGoods(o_GoodsType.分类编号);//删除相应类型
                    if (b_Check == false)
                    {
                        System.Windows.Forms.MessageBox.Show
                            (global::Frame.global_Set.programName,
                            global::Frame.global_Set.s_请确认提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    // The tree node is removed only after the database delete reports success, so
                    // the tree stays in step with stored data.
                    tree_Main.SelectedNode.Remove();    /*一致则同时删除该节点*/
                    return true;
                    #endregion
                }
                # endregion
                return false;
            }
            else
            {
                #region 没有商品提示error
                if (DialogResult.Cancel != System.Windows.Forms.MessageBox.Show
           (global::Frame.global_Set.s_是否删除当前类型, global::Frame.global_Set.s_确认,
            MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    s_类型ID = o_GoodsType.分类ID.ToString();     /*只有未有下属商品时可删除，得类型ID*/

                    bool b_Check = Parameters.biz_GoodsType.Delete(s_类型ID);       /*删除相应类型*/
                    if (b_Check == false)
                    {
                        System.Windows.Forms.MessageBox.Show
                        (global::Frame.global_Set.programName,
                         global::Frame.global_Set.s_请确认提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    tree_Main.SelectedNode.Remove();     /*一致则同时删除该节点*/
                    return true;
                }
                return false;

                #endregion
            }
            #endregion
        }


        #region DataGridView表单操作
        /// <summary>
        /// 打印价签
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="is_新品入库">是否为新品入库</param>
        public static void print_价签(DataGridView dgv_Main, bool is_新品入库)
        {
            // An empty grid prints nothing. The grid's 店内码, 条码, 单位, 品名, 规格, 数量, 产地, 等级 columns are
            // read by name, and prices are read from it for new stock.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            #region 声明变量
            DataTable dt = new DataTable();
            dt.Columns.Add("商品ID");
            dt.Columns.Add("条码");
            dt.Columns.Add("单位");
            dt.Columns.Add("品名");
            // Only 零售价 is typed as decimal here; every other column holds strings.
            dt.Columns.Add("零售价", Type.GetType("System.Decimal"));
            dt.Columns.Add("规格");
            dt.Columns.Add("店内码");
            dt.Columns.Add("数量");
            dt.Columns.Add("产地");
            dt.Columns.Add("等级");
            dt.Columns.Add("参考售价");
            dt.Columns.Add("参考价2");
            dt.Columns.Add("参考价3");
            #endregion

            #region 添加到打印价签的数据集中，每个店内码一行
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                string s_店内码 = dgvr.Cells["店内码"].Value == null ? "" : dgvr.Cells["店内码"].Value.ToString();
                // A value containing '[' loses its first and last characters. For example,
                // "[A01,A02]" becomes "A01,A02" and then yields two tag rows. An empty cell still
                // yields one row with an empty code.
                if (s_店内码.Contains("["))
                {
                    s_店内码 = s_店内码.Substring(1, s_店内码.Length - 2);     /*去掉首尾的括号*/
                }
                string[] lst_店内码 = s_店内码.Split(',');

                for (int i = 0; i < lst_店内码.Length; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["条码"] = dgvr.Cells["条码"].Value == null ? "" : dgvr.Cells["条码"].Value.ToString();
                    dr["单位"] = dgvr.Cells["单位"].Value == null ? "" : dgvr.Cells["单位"].Value.ToString();
                    dr["品名"] = dgvr.Cells["品名"].Value == null ? "" : dgvr.Cells["品名"].Value.ToString();
                    dr["规格"] = dgvr.Cells["规格"].Value == null ? "" : dgvr.Cells["规格"].Value.ToString();
                    dr["数量"] = dgvr.Cells["数量"].Value == null ? "" : dgvr.Cells["数量"].Value.ToString();
                    dr["产地"] = dgvr.Cells["产地"].Value == null ? "" : dgvr.Cells["产地"].Value.ToString();
                    dr["等级"] = dgvr.Cells["等级"].Value == null ? "" : dgvr.Cells["等级"].Value.ToString();

                    // For new stock the prices come from the grid cells. Otherwise they are
                    // reloaded from the goods record by 商品ID, and they stay empty if no record is
                    // found.
                    if (is_新品入库)
                    {
                        dr["零售价"] = Frame.DataType.decimal_from_obj(dgvr.Cells["零售价"].Value);
                        dr["参考售价"] = Frame.DataType.decimal_from_obj(dgvr.Cells["参考售价"].Value);
                        dr["参考价2"] = Frame.DataType.decimal_from_obj(dgvr.Cells["参考价2"].Value);
                        dr["参考价3"] = Frame.DataType.decimal_from_obj(dgvr.Cells["参考价3"].Value);
                    }
                    else
                    {
                        string s_商品ID = dgvr.Cells["商品ID"].Value.ToString();
                        Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(s_商品ID);
                        if (o_Goods != null)
                        {
                            dr["零售价"] = o_Goods.零售价;
                            dr["参考售价"] = o_Goods.参考售价;
                            dr["参考价2"] = o_Goods.参考价2;
                            dr["参考价3"] = o_Goods.参考价3;
                        }
                    }

                    dr["店内码"] = lst_店内码[i];
                    dt.Rows.Add(dr);
                }
            }

            if (dt.Rows.Count < 1)
            {
                return;
            }
            #endregion

            #region 按数量复制价签
            DataTable dt_打印 = new DataTable();
            // The print table copies only column names, so every column there, including 零售价, is a
            // string column.
            foreach (DataColumn dc in dt.Columns)
            {
                dt_打印.Columns.Add(dc.ColumnName);
            }

            int i_行数 = dt.Rows.Count;
            for (int j = 0; j < i_行数; j++)
            {
                decimal d_数量 = Frame.DataType.strToDecimal(dt.Rows[j]["数量"].ToString());
                // Each row is imported once per unit of quantity, and fractions round up: 2.5
                // gives copies for k = 0, 1, 2, i.e. 3 tags. A quantity of 0 or less gives none.
                for (int k = 0; k < d_数量; k++)
                {
                    dt_打印.ImportRow(dt.Rows[j]);
                }
            }

            // The sort expression comes from configuration and is applied to the DefaultView only.
            // The row order of dt_打印 itself is unchanged.
            dt_打印.DefaultView.Sort = Frame.global_Set.s_店内码打印方式;

            if (dt_打印.Rows.Count > 0)
            {
                ToPrint.print_打印价签(dt_打印);
            }
            #endregion
        }
        #endregion

        #region DataGridView单元格操作
        /// <summary>
        /// 修改鼠标聚焦的。格。——CurrentCell有只读属性的直接修改
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="move"></param>
        /// <param name="willNextRow"></param>
        public static void SetDgvCell(DataGridView dgv_Main, int move, bool willNextRow, bool CanSetReadOnly)
        {
            // Steps from the current column by move (positive moves right, negative moves left).
            // Only columns before "销售提成" are eligible, and that column must exist.
            int ColCountce = dgv_Main.CurrentCell.ColumnIndex + move;
            int maxColCount = dgv_Main.Columns[@"销售提成"].Index - 1;

            // Walks at most 99 steps, skipping hidden columns and, unless CanSetReadOnly is set,
            // read-only ones. For example, from column 3 with move 1, a hidden column 4 and an
            // editable column 5, it lands on 5.
            for (int i = 1; i < 100; i++)
            {
                // Stepping left past the first column leaves the current cell where it was.
                if (ColCountce < 0)
                {
                    return;
                }

                // Passing the last eligible column wraps to the new-row line at its first visible
                // column, but only when willNextRow is set. In every case, the method stops here.
                if (ColCountce > maxColCount)
                {
                    if (willNextRow)
                    {
                        int ColCountce1 = 0;
                        while (dgv_Main.Columns[ColCountce1].Visible == false)
                        {
                            ColCountce1++;
                        }

                        try
                        {
                            // Fails when the grid has no new row (NewRowIndex is -1); the
                            // exception is swallowed and the current cell stays.
                            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.NewRowIndex].Cells[ColCountce1];
                        }
                        catch
                        {
                        }
                        if (dgv_Main.CurrentCell.ReadOnly == false)
                        {
                            dgv_Main.BeginEdit(true);
                        }
                    }
                    return;
                }

                if (dgv_Main.Columns[ColCountce].Visible && (CanSetReadOnly || dgv_Main.Columns[ColCountce].ReadOnly == false))
                {
                    break;
                }

                ColCountce = ColCountce + move;
            }

            try
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[ColCountce];
                // Edit mode is entered only on writable cells, so with CanSetReadOnly a read-only
                // cell is selected but not opened.
                if (dgv_Main.CurrentCell.ReadOnly == false)
                {
                    dgv_Main.BeginEdit(true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 修改鼠标聚焦的。格。——适用于CurrentCell没有只读属性的直接修改
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="move"></param>
        /// <param name="willNextRow"></param>
        public static void SetDgvCell(DataGridView dgv_Main, int move, bool willNextRow)
        {
            SetDgvCell(dgv_Main, move, willNextRow, false);
        }

        #region 查找关键字及变色项
        /// <summary>
        /// Keyword, font and selection flag are static, so every grid that has the paint handler
        /// attached shares them.
        /// </summary>
        private static string _keyWords = "";

        /// <summary>
        /// Used both as pixels per byte of text when advancing the next piece, and as the height
        /// trimmed from each text rectangle.
        /// </summary>
        private static int _wordLength = 7;
        /*设置关键字变色的长度*/
        private static Font _wordFont = null;
        /// <summary>
        /// 默认选中
        /// </summary>
        private static bool _is_当前Ggv是否选中 = false;

        /// <summary>
        /// 查询关键字及变色
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="wordFont"></param>
        public static  void Search_KeyWords(ref DataGridViewX dgv, Font wordFont)
        {
            // Attaches the painter and sets the font; the keyword is set separately through the
            // string overload. Calling this twice attaches the handler twice.
            dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint);
            _wordFont = wordFont;
        }

        /// <summary>
        /// 定位行：选中并显示列 str_列名 的值等于 str_值 的第一行；没有这样的行时不变。
        /// </summary>
        public static void Set_定位行(DataGridView dgv, string str_列名, string str_值)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Skips the new row, null cells and non-matching text; the comparison is an exact,
                // case-sensitive string match.
                if (row.IsNewRow || row.Cells[str_列名].Value == null || row.Cells[str_列名].Value.ToString() != str_值)
                {
                    continue;
                }
                dgv.ClearSelection();
                row.Selected = true;
                // If the matched cell is in a hidden column, the current cell is left as it was,
                // but the row is still selected and scrolled to.
                dgv.CurrentCell = row.Cells[str_列名].Visible ? row.Cells[str_列名] : dgv.CurrentCell;
                dgv.FirstDisplayedScrollingRowIndex = row.Index;
                return;
            }
        }

        /// <summary>
        /// 查询关键字及变色 --取消
        /// </summary>
        /// <param name="dgv"></param>
        public static void Search_KeyWords_取消(ref DataGridViewX dgv)
        {
            // Removing a new delegate for the same static method detaches the handler added
            // earlier, since such delegates compare equal.
            dgv.RowPostPaint -= new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint);
        }

        /// <summary>
        /// 查询关键字及变色
        /// </summary>
        /// <param name="keyWords"></param>
        /// <param name="is_当前Ggv是否选中"></param>
        public static void Search_KeyWords(string keyWords , bool is_当前Ggv是否选中)
        {
            // Decides whether the current row's barcode cell is painted with the highlight color
            // or a light gray.
            _is_当前Ggv是否选中 = is_当前Ggv是否选中;  /*默认选中为True*/

            _keyWords =  keyWords;
        }

        /// <summary>
        /// Runs after each row paints. It repaints the "条码" cell over the grid's own text: the
        /// background first, then the value split into black and red pieces.
        /// </summary>
        private static void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (_keyWords.Trim() == "")
            {
                return;
            }

            Rectangle rect = ((DataGridViewX)sender).GetCellDisplayRectangle(((DataGridViewX)sender).Columns["条码"].Index, e.RowIndex, false);
            // Insets the cell rectangle (1 px left, 4 px from the top, 3 px shorter, 2 px
            // narrower), so the fill stays inside the grid lines.
            rect.Height -= 3;
            rect.Y += 4;
            rect.Width -= 2;
            rect.X += 1;
            Brush nBrush = null;
            string str_Value="";
            // Nothing is painted while the grid has no current row.
            if (((DataGridViewX)sender).CurrentRow == null)
            {
                return;
            }
            DataGridViewX dgv = (DataGridViewX)sender;
            str_Value = dgv.Rows[e.RowIndex].Cells["条码"].Value == null ? "" : dgv.Rows[e.RowIndex].Cells["条码"].Value.ToString();

            if (e.RowIndex == ((DataGridViewX)sender).CurrentRow.Index)
            {
                if (_is_当前Ggv是否选中)
                {
                    nBrush = new SolidBrush(Color.FromArgb(255, 210, 127));
                }
                else
                {
                    nBrush = new SolidBrush(Color.FromArgb(240, 240, 240));
                }
            }
            else
            {
                nBrush = Brushes.White;
                
            }
            e.Graphics.FillRectangle(nBrush, rect);


            
            Draw_DgvCell关键字变色(str_Value, 0, rect, _wordFont, e);
           
        }

        private static void Draw_DgvCell关键字变色(string str_Value, int startLength, Rectangle rect, Font font, DataGridViewRowPostPaintEventArgs e)
        {
            if (str_Value.Trim() == "")
            {
                return;
            }

            if (_keyWords.Trim() == "")
            {
                return;
            }

            // The search runs on the ShuRuMa form of the value, upper-cased on both sides, so
            // matching ignores case. The found index is then applied to the original string, which
            // assumes both strings line up character for character.
            string tempValueC = Frame.My_数据转换.ShuRuMa(str_Value).ToUpper();
            int index = tempValueC.IndexOf(_keyWords.ToUpper());

            string drawStr, remainStr;    /*绘制字符串，剩余字符串*/

            if (index > -1)
            {
                // The text before the match is drawn black. The x offset then advances by its byte
                // count times 7; a byte count of 2 moves the next piece 14 pixels right.
                drawStr = str_Value.Substring(0, index);
                if (drawStr != "")
                {
                    Draw_DgvCellString(Color.Black, startLength, drawStr, rect, font, e);
                    startLength += Frame.My_数据转换.Get_BytesCount(drawStr) * _wordLength;
                }

                // The matched piece is drawn red, with the same length as the keyword.
                remainStr = str_Value.Substring(index, _keyWords.Length);
                if (remainStr != "")
                {
                    Draw_DgvCellString(Color.Red, startLength, remainStr, rect, font, e);
                    startLength += Frame.My_数据转换.Get_BytesCount(remainStr) * _wordLength;
                }

                int nextStart = index + _keyWords.Length;
                // Recursion continues on the text after the match, so every occurrence is
                // highlighted. An empty remainder is stopped by the blank check at the top of the
                // next call.
                if (str_Value.Length < nextStart)
                {
                    return;
                }

                str_Value = str_Value.Substring(nextStart);
                Draw_DgvCell关键字变色(str_Value, startLength, rect, font, e);
            }
            else
            {
                // With no further match, the rest is drawn black from the current offset.
                if (str_Value != "")
                {
                    Draw_DgvCellString(Color.Black, startLength, str_Value, rect, font, e);
                }
            }
        }


        private static void Draw_DgvCellString(Color color, int startLength, string str_Value, Rectangle rect, Font font, DataGridViewRowPostPaintEventArgs e)
        {
            // rect is a struct copy, so shifting it here does not move the caller's rectangle
            // between pieces.
            rect.X += startLength;
            rect.Width -= startLength;
            rect.Height -= _wordLength;

            e.Graphics.DrawString(str_Value, font, new SolidBrush(color), rect);
        }

        #endregion
        #endregion

        
        #region 统计类函数

        /// <summary>
        /// 1. 计算节点数目，若不存在，则进行相应符号的展示
        /// 2. 计算关联【分支值】，若分支没有值，则暂时按【BLANK】展示{业务可以主动设置，也可以从系统参数设置}
        /// </summary>
        /// <param name="sourseDataTable">原始数据</param>
        /// <param name="str_纵轴">父值——String</param>
        /// <param name="str_横轴">子值——String</param>
        /// <param name="str_表体内容">表体里的值——decimal</param>
        /// <returns></returns>
        public static DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string str_纵轴, string str_横轴, string str_表体内容)
        {
            // Pivots rows into a grid. Each distinct 横轴 value becomes a column, 纵轴 values become
            // rows, and 表体内容 fills the cells. Cells with no source row stay DBNull.
            DataTable dt = new DataTable();
            string str_List横轴标题 = "";
            string str_上一纵轴值 = "";
            DataRow dr_temp = null;

            #region 第一步：按横轴的值建立列，空值按BLANK建立
            for (int i_横轴循环 = 0; i_横轴循环 < sourseDataTable.Rows.Count; i_横轴循环++)
            {
                // Empty 横轴 values share one "BLANK" column. The 纵轴 column is added last, after all
                // value columns.
                str_List横轴标题 = sourseDataTable.Rows[i_横轴循环][str_横轴].ToString();

                if (dt.Columns.Contains(str_List横轴标题))
                {
                    continue;
                }

                if (str_List横轴标题 != "")
                {
                    dt.Columns.Add(str_List横轴标题);
                }
                else if (!dt.Columns.Contains("BLANK"))
                {
                    dt.Columns.Add("BLANK");
                }
            }
            dt.Columns.Add(str_纵轴);
            #endregion

            #region 第二步：按纵轴的值逐行填写表体的值
            dt.Rows.Clear();
            for (int i_纵轴循环 = 0; i_纵轴循环 < sourseDataTable.Rows.Count; i_纵轴循环++)
            {
                string str_value = sourseDataTable.Rows[i_纵轴循环][str_纵轴].ToString();

                // Values of six or more characters are shortened to "yyyy:mm" style: "202403" and
                // "20240315" both become "2024:03".
                if (str_value.Length >= 6)
                {
                    str_value = str_value.Substring(0, 4) + ":" + str_value.Substring(4, 2);
                }

                // A new row is started only when the value differs from the previous source row.
                // The source therefore must be sorted by 纵轴; otherwise equal values land in
                // separate rows.
                if (str_value != str_上一纵轴值)
                {
                    dr_temp = dt.NewRow();
                }
                str_上一纵轴值 = str_value;

                string str_列名 = sourseDataTable.Rows[i_纵轴循环][str_横轴].ToString() == "" ? "BLANK" : sourseDataTable.Rows[i_纵轴循环][str_横轴].ToString();
                decimal decimal_值 = Frame.DataType.strToDecimal(sourseDataTable.Rows[i_纵轴循环][str_表体内容].ToString());
                // Values are stored as text with two decimals. For example, "3" becomes "3.00".
                dr_temp[str_列名] = decimal_值.ToString("0.00");

                // The row is added at the last source row or when the next raw 纵轴 value differs.
                // For shortened values the raw next value never equals the shortened one, so the
                // row is added after its first source row. Later rows of the group write into that
                // same row, and the repeated Add throws and is ignored.
                if (i_纵轴循环 >= sourseDataTable.Rows.Count - 1 || sourseDataTable.Rows[i_纵轴循环 + 1][str_纵轴].ToString() != str_value)
                {
                    dr_temp[str_纵轴] = str_value;
                    /*在这边就不考虑，哪个传数，哪个不传的问题了*/
                    try
                    {
                        dt.Rows.Add(dr_temp);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            #endregion

            return dt;
        }
        #endregion
    }
}
