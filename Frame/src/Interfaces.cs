using System.Drawing;

namespace Frame
{
    /// <summary>
    /// A menu command: a part's window that the main form opens through CommandGenerator.
    /// </summary>
    public interface ICommand
    {
        void Execute(object obj_MainForm, ControlParameters Parameters);
    }

    /// <summary>
    /// What the main form offers the parts (global_Set.IInteraction).
    /// </summary>
    public interface IInterAction
    {
        void ShowAction(string ActionType);
        object GetWindows_SelectGoods();
        void RefreshTree_SelectGoods();
        string getTitle();
        Icon getIcon();
    }

    /// <summary>
    /// The shared settings store of a web host (global_Set.iGlobalSetCache, read while
    /// global_Set.isApp is on); the host hands it in.
    /// </summary>
    public interface IGlobalSetCache
    {
        object Get_变量(string key);
        bool Get_变量Bool(string key);
        int Get_变量Int(string key);
        decimal Get_变量Decimal(string key);
        void Add_变量(string key, object value);
        object Get变量(string key);
        string GetString_变量(string key);
        bool Getbool_变量(string key);
        int GetInt_变量(string key);
        decimal GetDecimal_变量(string key);
        bool Update_变量(string key, object value);
    }

    /// <summary>
    /// The database connection a web host keeps for its pages (base_db.dbConnectCache).
    /// </summary>
    public interface IWebDBConnectCache
    {
        object GetConnect();
    }
}
