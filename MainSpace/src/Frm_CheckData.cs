/*
 * Runs five data consistency checks one after another, each on the UI thread: ticket-to-ledger
 * items, supplier payables, customer receivables, stock against counted stock, and serial numbers
 * against stock. The current stage is kept as a string in _str_执行, and each stage walks its rows
 * by _Int_当前数组下标 while calling Common.CheckData, adding failures to _当前项错误 and showing them in
 * that stage's label. Every loop pumps messages with DoEvents so the control button can clear
 * _bl_执行; the loop then breaks and keeps its index and table, so a later resume continues from the
 * same row. When the last stage ends, or the form closes before that, Send_Error posts the counts
 * to a web service, but only after a reachability probe.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Frame.com.norvovan.www;
using System.Net;
using System.Diagnostics;

namespace MainSpace
{
     /// <summary>
     /// 数据错误检测
     /// </summary>
    public class Frm_CheckData : Frame.FrmBaseFrame
    {
        #region 定义变量
        /// <summary>
        /// 是否执行
        /// </summary>
        private bool _bl_执行 = true;
        /// <summary>
        /// 正在执行的方法
        /// </summary>
        private string _str_执行;
        /// <summary>
        /// 要操作的数据源
        /// </summary>
        private DataTable _Dt = null;
        /// <summary>
        /// 当前表格下标
        /// </summary>
        private int _Int_当前数组下标 = 0;
        /// <summary>
        /// 当前项的错误数量
        /// </summary>
        private int _当前项错误 = 0;
        /// <summary>
        /// 起始时间
        /// </summary>
        private DateTime _statTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _endTime = DateTime.MinValue;
        /// <summary>
        /// 数组 票帐错误数组
        /// </summary>
        private int[] _Arr_票帐错误 = new int[6];
        #endregion

        #region 公共方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_CheckData()
		{
            // Besides building the controls, this hooks up the Load, FormClosing and button Click
            // handlers; the stage fields start from their initializers above.
            InitializeComponent();
		}
        #endregion
        #region 私有函数
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Frm_CheckData_Load(object sender, EventArgs e)
        {
            //打彻底清空数据标签
            lb_供应商.Text = lb_顾客.Text = lb_库存.Text = lb_票据.Text = lb_序列号.Text = "";
            //声明当前执行类型
            _str_执行 = "检测票帐正确性";
        }
        /// <summary>
        /// The button's text is the state: 启动检测 becomes 停止检测, which toggles with 继续检测; the
        /// comparisons below must match the texts set here, in Begin_检测异常数据 and in the designer.
        /// </summary>
        private void btn_控制_Click(object sender, EventArgs e)
        {
            //如果 执行按钮 启动状态
            if (btn_控制.Text == "启动检测")
            {
                // The start time is taken only on the first start, so time spent paused is counted
                // in the duration sent later.
                _statTime = DateTime.Now;
                _bl_执行 = true;
                btn_控制.Text = "停止检测";
                //开始执行哦任务
                Begin_检测异常数据();
            }
                //否则如果 停止状态
            else if (btn_控制.Text == "停止检测")
            {
                // This click runs inside a stage loop's DoEvents; that loop sees the flag right
                // after and breaks, leaving the index and _Dt as they are.
                _bl_执行 = false;
                btn_控制.Text = "继续检测";
            }
                //否则如果 继续状态
            else if (btn_控制.Text == "继续检测")
            {
                // Re-entering Begin_检测异常数据 dispatches on _str_执行, so the paused stage picks up at
                // the row where it stopped.
                _bl_执行 = true;
                btn_控制.Text = "停止检测";
                Begin_检测异常数据();
            }
                //否则如果 结束状态
            else if (btn_控制.Text == "结束检测")
            {
                // This only shows a message; it changes no state.
                MessageBox.Show("检测数据将在处理完当前表格后停止");
            }
        }
        /// <summary>
        /// 开始检测异常数据
        /// </summary>
        private void Begin_检测异常数据()
        {
            //停止执行或已经结束检测 则返回
            if (!_bl_执行) return;
            // The stage blocks below are plain ifs checked in order, so when a stage finishes and
            // sets the next name, the next block runs in the same call.
            if (_str_执行 == "结束检测") return;

            if (_str_执行 == "检测票帐正确性")
            {
                //执行检测票帐正确性
                Check_票帐正确性();
                // The ticket stage has exactly 9 items; if it was paused earlier the index is
                // below 9 and the stage stays current.
                if (_Int_当前数组下标 == 9)
                {
                    _str_执行 = "检测供应商";
                    //复位
                    _Int_当前数组下标 = _当前项错误 = 0;
                    // Clearing _Dt makes the next stage's Check method load its own table instead
                    // of reusing this one.
                    _Dt = null;
                }
            }
            if (_str_执行 == "检测供应商")
            {
                //执行检测供应商
                Check_供应商();
                // A null table means nothing was loaded, so the bar is forced full. An empty table
                // also moves on, because index 0 equals Rows.Count 0.
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_供应商.Value = progressBar_供应商.Maximum;
                    _str_执行 = "检测顾客";
                    //复位
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "检测顾客")
            {
                //执行检测顾客
                Check_顾客();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_顾客.Value = progressBar_顾客.Maximum;
                    _str_执行 = "检测库存";
                    //复位
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "检测库存")
            {
                //执行检测库存
                Check_库存();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_库存.Value = progressBar_库存.Maximum;
                    _str_执行 = "检测序列号";
                    //复位
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "检测序列号")
            {
                //执行检测全部序列号
                Check_序列号();
                // While paused partway through the table, return here so the finishing steps and
                // the report are skipped.
                if (_Dt != null && _Int_当前数组下标 < _Dt.Rows.Count) return;
                if (_Dt == null)
                    progressBar_序列号.Value = progressBar_序列号.Maximum;
                timer1.Stop();
                _str_执行 = "结束检测";
                // The button is given the end text and disabled, so no further start or resume can
                // re-enter the stages.
                btn_控制.Text = "结束检测";
                //关闭执行按钮
                btn_控制.Enabled = false;
                // This end time is what Send_Error uses for the duration; when the form closes
                // early it uses the closing time instead.
                _endTime = DateTime.Now;
            }

            #region 发送相关错误
            if (_str_执行 == "结束检测")
            {
                // The labels are blanked on load and get text only when an error is counted, so
                // any non-empty label means at least one error was found.
                if (lb_库存.Text != ""
                    || lb_顾客.Text != ""
                    || lb_供应商.Text != ""
                    || lb_票据.Text != ""
                    || lb_序列号.Text != "")
                {
                    Send_Error();
                }
                else
                {
                    MessageBox.Show("未发现任何异常数据");
                }
            }
            #endregion
        }

        /// <summary>
        /// 检测票帐正确性
        /// </summary>
        private void Check_票帐正确性()
        {
            // The range is fixed at 0–9 so that the value index+1 reaches 9 on the last item.
            progressBar_票帐.Minimum = 0;
            progressBar_票帐.Maximum = 9;
            progressBar_票帐.Step = 1;
            int num = 0;
            //开始检测数据
            while (_Int_当前数组下标 < 9)
            {
                // DoEvents lets the button click run during the loop; the flag check right after
                // makes a pause take effect before the next item.
                System.Windows.Forms.Application.DoEvents();
                if (!_bl_执行) break;

                // The item index and the six-slot array are passed by ref; the return value is
                // added to this stage's count, and the array is read later by Get_票帐错误描述.
                num = Common.CheckData.Check_票据(_Int_当前数组下标, ref _Arr_票帐错误);
                if (num != 0)
                {
                    _当前项错误 += num;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                // The value is set before the increment, so item 0 shows 1 and item 8 shows 9.
                progressBar_票帐.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标 += 1;
            }
        }
        /// <summary>
        /// 检测供应商
        /// </summary>
        private void Check_供应商()
        {
            // These locals are per call and are refilled from each row before use.
            string str_供应商ID = "";
            decimal dec_应付 = 0;
            decimal dec_已付 = 0;
            decimal dec_预付 = 0;
            decimal dec_上期余额 = 0;
            decimal dec_发生额 = 0;
            decimal dec_余额 = 0;
            //组合数据源
            if (_Dt == null)
                _Dt = Common.CheckData.Get_所有供应商();
            // The table is loaded only when _Dt is null, so after a pause the same rows are reused
            // rather than fetched again; on null the caller fills the bar and moves on.
            if (_Dt == null) return;

            progressBar_供应商.Minimum = 0;
            // The maximum equals the row count, so index+1 reaches it on the last row.
            progressBar_供应商.Maximum = _Dt.Rows.Count;
            progressBar_供应商.Step = 1;
            //开始检测数据
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                System.Windows.Forms.Application.DoEvents();
                if (!_bl_执行) break;

                DataRow Dr = _Dt.Rows[_Int_当前数组下标];
                str_供应商ID = Frame.DataType.string_from_obj(Dr["供应商ID"]);
                dec_上期余额 = Frame.DataType.decimal_from_obj(Dr["上期余额"]);
                dec_余额 = Frame.DataType.decimal_from_obj(Dr["余额"]);
                dec_预付 = Frame.DataType.decimal_from_obj(Dr["预付"]);
                dec_发生额 = Frame.DataType.decimal_from_obj(Dr["发生额"]);
                dec_应付 = Frame.DataType.decimal_from_obj(Dr["应收"]);
                // dec_已付 is reset for each row and then passed by ref to the three checks in turn,
                // so any value one check leaves is seen by the next; keep this order.
                dec_已付 = 0;

                // Each failed check adds one, so a single supplier row adds 0 to 3 errors.
                if (!Common.CheckData.Check_应付_By付款记录(str_供应商ID, dec_上期余额, dec_发生额, ref dec_已付))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_应付_By票(str_供应商ID, dec_上期余额, dec_应付, ref dec_已付))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_预付(str_供应商ID, dec_余额, dec_预付, ref dec_已付))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                //进度条修改
                progressBar_供应商.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标 += 1;
            }
        }
        /// <summary>
        /// 检测顾客
        /// </summary>
        private void Check_顾客()
        {
            string str_单位编号 = "";
            decimal dec_应收 = 0;
            decimal dec_上期余额 = 0;
            decimal dec_发生额 = 0;
            decimal dec_余额 = 0;
            decimal dec_已收 = 0;
            decimal dec_预存 = 0;
            //组合数据源
            if (_Dt == null)
                _Dt = Common.CheckData.Get_全部顾客();
            if (_Dt == null) return;

            progressBar_顾客.Minimum = 0;
            progressBar_顾客.Maximum = _Dt.Rows.Count;
            progressBar_顾客.Step = 1;
            //开始检测数据
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                System.Windows.Forms.Application.DoEvents();
                if (!_bl_执行) break;

                #region 顾客
                DataRow Dr = _Dt.Rows[_Int_当前数组下标];
                // The id and the other fields are read from the column names as given here; those
                // names must match the table returned by Get_全部顾客.
                str_单位编号 = Frame.DataType.string_from_obj(Dr["供应商ID"]);
                dec_上期余额 = Frame.DataType.decimal_from_obj(Dr["上期应收"]);
                dec_余额 = Frame.DataType.decimal_from_obj(Dr["余额"]);
                dec_预存 = Frame.DataType.decimal_from_obj(Dr["预存"]);
                dec_发生额 = Frame.DataType.decimal_from_obj(Dr["发生额"]);
                dec_应收 = Frame.DataType.decimal_from_obj(Dr["应收"]);
                dec_已收 = 0;

                // As in the supplier stage, dec_已收 is shared by ref across the three checks in
                // this order, and each failure adds one.
                if (!CheckData.Check_应收_By收款记录(str_单位编号, dec_上期余额, dec_发生额, ref dec_已收))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!CheckData.Check_应收_By票(str_单位编号, dec_上期余额, dec_应收, ref dec_已收))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!CheckData.Check_预收(str_单位编号, dec_余额, dec_预存, ref dec_已收))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                //进度条修改
                progressBar_顾客.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标 += 1;
                #endregion
            }
        }
        /// <summary>
        /// 检测库存
        /// </summary>
        private void Check_库存()
        {
            // Both decimals are declared outside the loop and passed by ref for each row, so each
            // call starts from whatever the previous row left.
            string str_商品ID = null;
            decimal dec_当前库存 = new decimal(0);
            decimal dec_统计库存 = new decimal(0);
            //组合数据源
            if (_Dt == null)
                _Dt = Common.CheckData.Get_当前商品库存();
            if (_Dt == null) return;

            progressBar_库存.Minimum = 0;
            progressBar_库存.Maximum = _Dt.Rows.Count;
            progressBar_库存.Step = 1;
            //开始检查数据
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                System.Windows.Forms.Application.DoEvents();
                //如果会话结束退出
                if (!_bl_执行) break;
                //获取数据
                DataRow Dr = _Dt.Rows[_Int_当前数组下标];
                // The stock check gets the product number, the 库存数量 and 数量 columns, and the two
                // by-ref totals; a false result counts one error.
                str_商品ID = Frame.DataType.string_from_obj(Dr["商品编号"]);

                //检测库存
                if (!Common.CheckData.Check_库存与统计库存(str_商品ID, Frame.DataType.decimal_from_obj(Dr["库存数量"]), Frame.DataType.decimal_from_obj(Dr["数量"]), ref dec_当前库存, ref dec_统计库存))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                progressBar_库存.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标 += 1;
            }
        }
        /// <summary>
        /// 检测序列号
        /// </summary>
        private void Check_序列号()
        {
            string str_商品编号 = null;
            // dec_库存 is shared by ref across all rows, like the stock totals above.
            decimal dec_库存 = new decimal(0);
            //组合数据源
            if (_Dt == null)
                _Dt = Common.CheckData.Get_全部启用了序列号管理且有库存的商品();
            if (_Dt == null) return;

            progressBar_序列号.Minimum = 0;
            progressBar_序列号.Maximum = _Dt.Rows.Count;
            progressBar_序列号.Step = 1;
            //开始检查数据
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                System.Windows.Forms.Application.DoEvents();
                //如果会话结束退出
                if (!_bl_执行) break;
                //获取数据
                DataRow Dr = _Dt.Rows[_Int_当前数组下标];
                str_商品编号 = Frame.DataType.string_from_obj( Dr["商品编号"]);
                // The row's stock quantity is passed by value; the check compares it with the
                // product's serial numbers.
                decimal 当前库存 = Frame.DataType.decimal_from_obj(Dr["库存数量"]);

                //检测序列号
                if (!CheckData.Check_商品序列号数(str_商品编号,当前库存, ref dec_库存))
                {
                    _当前项错误 += 1;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                progressBar_序列号.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标 += 1;
            }
        }

        /// <summary>
        /// 刷新界面错误数量
        /// </summary>
        private void Refresh_界面错误数量(string str_当前执行类型, int int_错误数量)
        {
            //更改标签警示信息
            lb_警示.Text = "发现异常数据";

            // The type string must equal one of the stage names used in _str_执行; any other value
            // changes only the warning text. Tag keeps the count as an int for Send_Error.
            if (str_当前执行类型 == "检测库存")
            {
                lb_库存.Text = int_错误数量.ToString() + "项";
                lb_库存.Tag = int_错误数量;
            }
            else if (str_当前执行类型 == "检测供应商")
            {
                lb_供应商.Text = int_错误数量.ToString() + "项";
                lb_供应商.Tag = int_错误数量;
            }
            else if (str_当前执行类型 == "检测顾客")
            {
                lb_顾客.Text = int_错误数量.ToString() + "项";
                lb_顾客.Tag = int_错误数量;
            }
            else if (str_当前执行类型 == "检测票帐正确性")
            {
                // Only the text is set for tickets; the ticket detail goes out through _Arr_票帐错误
                // instead of a Tag.
                lb_票据.Text = int_错误数量.ToString() + "项";
            }
            else if (str_当前执行类型 == "检测序列号")
            {
                lb_序列号.Text = int_错误数量.ToString() + "项";
                lb_序列号.Tag = int_错误数量;
            }
        }
        /// <summary>
        /// 发送错误信息
        /// </summary>
        private void Send_Error()
        {
            // This is called both when the stages end and on closing, so it has to work with
            // partial counts.
            Frame.com.norvovan.www.DataErrorService Client = null;
            TimeSpan tim;
            #region 判断发送信息是否正确
            // This repeats the caller's empty-label test because FormClosing calls in without it.
            if (lb_库存.Text == ""
                && lb_顾客.Text == ""
                && lb_供应商.Text == ""
                && lb_票据.Text == ""
                && lb_序列号.Text == "") return;
            #endregion
            #region 初始化服务
            Client = new Frame.com.norvovan.www.DataErrorService();
            #endregion
            #region 检测Web服务连接
            // If the probe fails, nothing is sent and nothing is logged here.
            if (!CheckActiveWebService(Client.Url)) return;
            #endregion
            try
            {
                o_Data_Scan DataScan = new o_Data_Scan();

                #region 检测时间赋值
                // MinValue means the stages never finished. Example: closing 150 seconds after
                // start gives a 扫描时长 of 150.
                if (_endTime == DateTime.MinValue)
                {
                    _endTime = DateTime.Now;
                }
                tim = _endTime - _statTime;
                DataScan.扫描时长 = (decimal)tim.TotalSeconds;
                #endregion
                #region 错误检测
                // A Tag holds an int only after an error was counted; otherwise it still holds the
                // designer's string value, which int_from_obj converts.
                DataScan.供应商错误数 = Frame.DataType.int_from_obj(lb_供应商.Tag);
                DataScan.顾客错误数 = Frame.DataType.int_from_obj(lb_顾客.Tag);
                DataScan.商品错误数 = Frame.DataType.int_from_obj(lb_库存.Tag);
                DataScan.用户编号 = Frame.global_Set.Used_用户号;
                // Takes the two characters at index 4 of the edition enum's name; any exception
                // here is caught below.
                DataScan.软件名称 = "进销存" + Frame.global_Set.en_版本名称.ToString().Substring(4, 2);
                DataScan.软件版本 = Frame.global_Set.sSoftVersion;
                DataScan.票帐错误 = Get_票帐错误描述();
                if (lb_序列号.Text != "")
                {
                    // The serial-number count is appended straight after the text with no
                    // separator.
                    DataScan.其他错误 = string.Concat("存在序列号数量大于库存数的库存", Frame.DataType.int_from_obj(lb_序列号.Tag));
                }
                #endregion

                Client.add_DataScan(DataScan);
            }
            catch (Exception ex)
            {
                // Any failure is logged with its message and not rethrown, so closing the form
                // carries on.
                Frame.SaveLog.Write_App(string.Concat("发送数据失败", ex.Message), true);
            }

        }
        /// <summary>
        /// 获取票帐错误描述
        /// </summary>
        private string Get_票帐错误描述()
        {
            // Only non-zero slots are added, joined with no separator. Example: [2,0,1,0,0,0]
            // gives "销售出库错误数:2采购入库错误数:1"; all zeros give "".
            string v;
            v = "";
            if (_Arr_票帐错误[0] > 0)
            {
                v += "销售出库错误数:" + _Arr_票帐错误[0].ToString();
            }
            if (_Arr_票帐错误[1] > 0)
            {
                v += "销售入库错误数:" + _Arr_票帐错误[1].ToString();
            }
            if (_Arr_票帐错误[2] > 0)
            {
                v += "采购入库错误数:" + _Arr_票帐错误[2].ToString();
            }
            if (_Arr_票帐错误[3] > 0)
            {
                v += "采购出库错误数:" + _Arr_票帐错误[3].ToString();
            }
            if (_Arr_票帐错误[4] > 0)
            {
                v += "盘点出库错误数:" + _Arr_票帐错误[4].ToString();
            }
            if (_Arr_票帐错误[5] > 0)
            {
                v += "盘点入库错误数:" + _Arr_票帐错误[5].ToString();
            }
            return v;
        }

        #endregion

        #region WebService连接测试
        /// <summary>   
        /// 检查指定Url的WebService是否可用   
        /// </summary>   
        /// <param   name="url"> 
        /// WebService的Url 
        /// </param>   
        /// <returns></returns>   
        private static bool CheckActiveWebService(Object url)
        {
            //拿到这个类的对象,这个类能发送请求到WebService,和接受WebService的应答请求.    
            HttpWebRequest httpWebRequest;
            // The probe returns true only for a 200 reply whose content type starts with text/xml;
            // a WebException, including a timeout or an error status, gives false.
            HttpWebResponse httpWebResponse;
            bool result;
            try
            {
                // url is an object and is converted by string concatenation, then ?wsdl is
                // appended.
                string strUrl = url + "?wsdl";

                httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);

                httpWebRequest.UseDefaultCredentials = true;   
                // HEAD asks only for headers, and the 5000 ms timeout bounds how long closing can
                // wait on this call.
                httpWebRequest.Method = "HEAD";
                httpWebRequest.Timeout = 5000;
                //若网站Timeout时间大于设定时间，就会进入Catch ，不使用这个url  

                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                //回应请求的状态  
                if (httpWebResponse.StatusCode != HttpStatusCode.OK)
                {
                    result = false;
                }
                else
                {
                    // Only the first 8 characters are compared, so "text/xml; charset=utf-8"
                    // passes.
                    if (httpWebResponse.ContentType.Substring(0, 8) != "text/xml")
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }

            }
            catch (WebException e)
            {
                // The message is written to trace listeners only; the user sees nothing.
                Trace.Write(e.Message);
                //如果有异常就执行这里面的代码块,不会往上抛异常;   
                result = false;

            }

            return result;
        }
        #endregion

        /// <summary>
        /// 退出此窗体
        /// </summary>
        private void Frm_CheckData_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果没有结束检测 则发送错误信息
            if (_str_执行 != "结束检测")
            {
                // Closing before the end sends whatever partial counts exist; after the end,
                // Begin_检测异常数据 has already sent them or reported none.
                Send_Error();
            }
        }

        #region  释放运行的窗体资源
        /// <summary>
        /// Releases the designer container, which owns timer1, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer fields; the lb_ labels show error counts, and their Tags carry the numbers to
        /// Send_Error.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_控制;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_库存;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_票帐;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_顾客;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_供应商;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Label lb_票据;
        private System.Windows.Forms.Label lb_顾客;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label lb_库存;
        private System.Windows.Forms.Label lb_警示;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_序列号;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_序列号;

        /// <summary>
        /// The designer's starting text "0" on the count labels is blanked in the Load handler, and
        /// the button's starting text 启动检测 is the first state read by the Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_控制 = new System.Windows.Forms.Button();
            this.progressBar_库存 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_供应商 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_顾客 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_票帐 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_库存 = new System.Windows.Forms.Label();
            this.lb_供应商 = new System.Windows.Forms.Label();
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.lb_票据 = new System.Windows.Forms.Label();
            this.lb_警示 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lb_序列号 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.progressBar_序列号 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(433, 0);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(557, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.lb_序列号);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.progressBar_序列号);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.lb_票据);
            this.panel_Main.Controls.Add(this.lb_顾客);
            this.panel_Main.Controls.Add(this.lb_供应商);
            this.panel_Main.Controls.Add(this.lb_库存);
            this.panel_Main.Controls.Add(this.lb_警示);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.progressBar_票帐);
            this.panel_Main.Controls.Add(this.progressBar_顾客);
            this.panel_Main.Controls.Add(this.progressBar_供应商);
            this.panel_Main.Controls.Add(this.progressBar_库存);
            this.panel_Main.Controls.Add(this.btn_控制);
            this.panel_Main.Size = new System.Drawing.Size(557, 314);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(557, 40);
            this.lb_Caption.Text = "数据错误检测";
            // 
            // btn_控制
            // 
            this.btn_控制.Location = new System.Drawing.Point(449, 10);
            this.btn_控制.Name = "btn_控制";
            this.btn_控制.Size = new System.Drawing.Size(80, 41);
            this.btn_控制.TabIndex = 2;
            this.btn_控制.Text = "启动检测";
            this.btn_控制.UseVisualStyleBackColor = true;
            this.btn_控制.Click += new System.EventHandler(this.btn_控制_Click);
            // 
            // progressBar_库存
            // 
            this.progressBar_库存.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_库存.BackgroundStyle.Class = "";
            this.progressBar_库存.Location = new System.Drawing.Point(86, 187);
            this.progressBar_库存.Maximum = 1;
            this.progressBar_库存.Name = "progressBar_库存";
            this.progressBar_库存.Size = new System.Drawing.Size(285, 26);
            this.progressBar_库存.TabIndex = 3;
            // 
            // progressBar_供应商
            // 
            this.progressBar_供应商.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_供应商.BackgroundStyle.Class = "";
            this.progressBar_供应商.Location = new System.Drawing.Point(86, 69);
            this.progressBar_供应商.Maximum = 1;
            this.progressBar_供应商.Name = "progressBar_供应商";
            this.progressBar_供应商.Size = new System.Drawing.Size(285, 26);
            this.progressBar_供应商.TabIndex = 3;
            // 
            // progressBar_顾客
            // 
            this.progressBar_顾客.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_顾客.BackgroundStyle.Class = "";
            this.progressBar_顾客.Location = new System.Drawing.Point(86, 128);
            this.progressBar_顾客.Maximum = 1;
            this.progressBar_顾客.Name = "progressBar_顾客";
            this.progressBar_顾客.Size = new System.Drawing.Size(285, 26);
            this.progressBar_顾客.TabIndex = 3;
            // 
            // progressBar_票帐
            // 
            this.progressBar_票帐.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_票帐.BackgroundStyle.Class = "";
            this.progressBar_票帐.Location = new System.Drawing.Point(86, 10);
            this.progressBar_票帐.Maximum = 1;
            this.progressBar_票帐.Name = "progressBar_票帐";
            this.progressBar_票帐.Size = new System.Drawing.Size(285, 26);
            this.progressBar_票帐.TabIndex = 3;
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Location = new System.Drawing.Point(84, 216);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(185, 12);
            this.lb_提示.TabIndex = 108;
            this.lb_提示.Text = "检测商品库存与统计库存";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(84, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 108;
            this.label1.Text = "检测供应商应付与预付金额";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(84, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 12);
            this.label2.TabIndex = 108;
            this.label2.Text = "检测顾客应收与预收金额";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Location = new System.Drawing.Point(84, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 12);
            this.label3.TabIndex = 108;
            this.label3.Text = "检测票据与帐目是否一致";
            // 
            // lb_库存
            // 
            this.lb_库存.AutoSize = true;
            this.lb_库存.Location = new System.Drawing.Point(376, 193);
            this.lb_库存.Name = "lb_库存";
            this.lb_库存.Size = new System.Drawing.Size(35, 14);
            this.lb_库存.TabIndex = 109;
            this.lb_库存.Tag = "";
            this.lb_库存.Text = "0";
            // 
            // lb_供应商
            // 
            this.lb_供应商.AutoSize = true;
            this.lb_供应商.Location = new System.Drawing.Point(376, 75);
            this.lb_供应商.Name = "lb_供应商";
            this.lb_供应商.Size = new System.Drawing.Size(35, 14);
            this.lb_供应商.TabIndex = 109;
            this.lb_供应商.Tag = "0";
            this.lb_供应商.Text = "0";
            // 
            // lb_顾客
            // 
            this.lb_顾客.AutoSize = true;
            this.lb_顾客.Location = new System.Drawing.Point(376, 134);
            this.lb_顾客.Name = "lb_顾客";
            this.lb_顾客.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客.TabIndex = 109;
            this.lb_顾客.Tag = "0";
            this.lb_顾客.Text = "0";
            // 
            // lb_票据
            // 
            this.lb_票据.AutoSize = true;
            this.lb_票据.Location = new System.Drawing.Point(377, 16);
            this.lb_票据.Name = "lb_票据";
            this.lb_票据.Size = new System.Drawing.Size(35, 14);
            this.lb_票据.TabIndex = 109;
            this.lb_票据.Tag = "0";
            this.lb_票据.Text = "0";
            // 
            // lb_警示
            // 
            this.lb_警示.AutoSize = true;
            this.lb_警示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_警示.ForeColor = System.Drawing.Color.Red;
            this.lb_警示.Location = new System.Drawing.Point(47, 292);
            this.lb_警示.Name = "lb_警示";
            this.lb_警示.Size = new System.Drawing.Size(449, 12);
            this.lb_警示.TabIndex = 108;
            this.lb_警示.Text = "检测过程中请勿进行其他操作";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 110;
            this.label5.Tag = "0";
            this.label5.Text = "检测库存";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 110;
            this.label6.Tag = "0";
            this.label6.Text = "检测供应商";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 110;
            this.label7.Tag = "0";
            this.label7.Text = "检测顾客";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 110;
            this.label8.Tag = "0";
            this.label8.Text = "检测票帐正确性";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 114;
            this.label4.Tag = "0";
            this.label4.Text = "检测序列号";
            // 
            // lb_序列号
            // 
            this.lb_序列号.AutoSize = true;
            this.lb_序列号.Location = new System.Drawing.Point(376, 245);
            this.lb_序列号.Name = "lb_序列号";
            this.lb_序列号.Size = new System.Drawing.Size(35, 14);
            this.lb_序列号.TabIndex = 113;
            this.lb_序列号.Tag = "";
            this.lb_序列号.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label10.Location = new System.Drawing.Point(89, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(209, 12);
            this.label10.TabIndex = 112;
            this.label10.Text = "检测序列号数量与库存数量";
            // 
            // progressBar_序列号
            // 
            this.progressBar_序列号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_序列号.BackgroundStyle.Class = "";
            this.progressBar_序列号.Location = new System.Drawing.Point(91, 239);
            this.progressBar_序列号.Maximum = 1;
            this.progressBar_序列号.Name = "progressBar_序列号";
            this.progressBar_序列号.Size = new System.Drawing.Size(285, 26);
            this.progressBar_序列号.TabIndex = 4;
            // 
            // Frm_CheckData
            // 
            this.ClientSize = new System.Drawing.Size(557, 354);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CheckData";
            this.Text = "数据错误检测";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CheckData_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CheckData_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
