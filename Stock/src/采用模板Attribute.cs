using System;

namespace Stock
{
    /// <summary>
    /// 采用模板：marks an import form with the Excel template file it reads (a file in the program's
    /// 模板 folder), with the two switches and the note it is declared with. Nothing in the program
    /// reads the marks back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class 采用模板Attribute : Attribute
    {
        public 采用模板Attribute(bool 开关1, bool 开关2, string 模板文件, string 说明)
        {
        }
    }
}
