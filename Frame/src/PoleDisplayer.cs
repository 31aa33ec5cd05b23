/*
 * Sends a line of text to a customer pole display over a serial port, using a shared static port
 * name and baud rate that start as COM8 at 2400 and that any call may replace. Display picks one
 * of two command sequences by the configured display brand; any other brand sends nothing, and any
 * exception, such as a port that fails to open, is swallowed.
 */
using Frame;
using System;
using System.IO.Ports;

namespace Frame
{
    public class PoleDisplayer
    {
        #region 顯示清單

        /// <summary>
        /// Static, so a port passed to one call stays in use for later calls that pass an empty
        /// string.
        /// </summary>
        private static string PORT_NAME = "";

        private static int BAUD_RATE = 0;

        static PoleDisplayer()
        {
            PORT_NAME = "COM8";//连接客显的端口
            BAUD_RATE = 2400;//波特率 
        }
        #endregion

        #region//pole_display1 pole_disp_desc
        public static void Display(string _text, PoleDisplayType _type, string port, string rate)
        {

            try
            {
                if (global_Set.sCustomerDisplayBrand == "普通串口COM")
                {

                    if (port != "")
                        PORT_NAME = port;//连接客显的端口

                    if (rate != "")
                        BAUD_RATE = DataType.strToInt(rate);//波特率 

                    SerialPort sp1 = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);//串行接口
                    sp1.Open();//打开串行通信接口

                    if (sp1.IsOpen)
                    {
                        //根据类型调用不同的方法

                        char a = (char)27;

                        sp1.Write(a + "PLACEHOLDER_INIT");

                        // The position code is the numeric value of the display type enum, so a
                        // member with value 1 sends ESC "s1".
                        sp1.Write(a + "s" + Convert.ToInt32(_type).ToString());//定位方位 

                        sp1.Write(a + "Q" + "A" + _text + "\r");//显示文字 

                    }

                    sp1.Close();//关闭串行通信接口 
                }

                else if (global_Set.sCustomerDisplayBrand == "pole_display1")
                { 
                    if (port != "")
                        PORT_NAME = port;//连接客显的端口

                    if (rate != "")
                        BAUD_RATE = DataType.strToInt(rate);//波特率 

                    SerialPort sp1 = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);//串行接口
                    sp1.Open();//打开串行通信接口

                    if (sp1.IsOpen)
                    {
                        // This branch clears the screen with form feed (char 12) before
                        // positioning, while the first branch sends its own ESC-prefixed string
                        // first.
                        sp1.Write(((char)12).ToString());//清屏

                        sp1.Write(((char)27).ToString() + "s" + ((int)_type).ToString());//定位方位 

                        sp1.Write(string.Concat(new string[] { ((char)27).ToString(), "Q", "A", _text, "\r" }));
                    }

                    sp1.Close();//关闭串行通信接口 
                }
                 
            }
            catch{ }
           }
        #endregion
    }
}
