namespace Frame
{
    /// <summary>
    /// What a line of SaveLog.Write_Sql is: a log line (NoSQL), a query, an edit, an edit that
    /// touched no row, or an error.
    /// </summary>
    public enum SqlLogType
    {
        NoSQL,
        OK_Query,
        OK_Edit,
        OK_Edit_0_Line,
        Error,
        未知异常,
        系统异常
    }

    /// <summary>
    /// The edition the program runs as (global_Set.en_版本名称). 标准版 and 精简版 are the same
    /// editions as ver_标准版 and ver_精简版.
    /// </summary>
    public enum en_软件版本
    {
        ver_标准版,
        ver_精简版,
        标准版 = ver_标准版,
        精简版 = ver_精简版,
        未定义,
        专业版,
        单机版,
        网络版,
        连锁版,
        进销存版,
        超市版,
        合作版,
        只用于仓库,
        试用版,
        双核版本,
        医院版,
        电信版,
        掌上版,
        ERP工场版,
        过滤名单版
    }

    /// <summary>
    /// How the database server's address is found (global_Set.str_IP获取方式 holds the name).
    /// </summary>
    public enum Type_IP获取方式
    {
        通过主机名称,
        通过新海账号,
        租用服务器,
        本机局域网,
        服务器名称,
        当前账号,
        USBKEY获取
    }

    /// <summary>
    /// The cost method (global_Set.str_成本核算 holds the name).
    /// </summary>
    public enum Type_成本核算
    {
        个别计价法,
        移动加权平均法,
        个别计价,
        移动加权平均,
        移动平均,
        加权平均,
        加权平均价,
        先进先出,
        批次,
        批次成本核算,
        批发成本核算,
        按进价核算,
        进销差价,
        平均成本只尾差,
        单月平均,
        负进价,
        成本核算2,
        进销存_出库_成本不同,
        按照工序,
        启用所有,
        已启用,
        开启
    }

    /// <summary>
    /// The business step a throw_Exception comes from.
    /// </summary>
    public enum enum_业务
    {
        销售,
        销售审核,
        销售反审核
    }

    /// <summary>
    /// A walkthrough step's kind (NativeVo.getStepType).
    /// </summary>
    public enum StepType
    {
        Null,
        Description,
        SetValue,
        Click
    }

    /// <summary>
    /// Where a customer display shows its text: PoleDisplayer sends the value as ESC 's' n.
    /// </summary>
    public enum PoleDisplayType
    {
        右边框线
    }

    /// <summary>
    /// Runs when a walkthrough (Native) ends.
    /// </summary>
    public delegate void finishCallBack();
}
