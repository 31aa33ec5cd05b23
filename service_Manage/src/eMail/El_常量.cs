using System;

namespace eMail
{
    /// <summary>
    /// Texts that eMail_Send puts around its results.
    /// </summary>
    static class El_常量
    {
        /// <summary>Starts every error text returned by eMail_Send.</summary>
        public const string El_有错 = "【有错】";
        public static readonly string El_系统换行符号 = Environment.NewLine;
        public static readonly string El_系统产品名 = System.Windows.Forms.Application.ProductName;
    }
}
