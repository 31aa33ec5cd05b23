/*
 * Creates command objects by reflection from a class name and a DLL file name. GetCommand asks
 * GetObject to load the DLL from the application start path, find the named type and run its
 * public parameterless constructor, then casts the instance to ICommand. Failures at either stage
 * are written to the application log and returned as null rather than thrown, so callers must
 * check the result.
 */
using System;
using System.Linq;
using DevComponents.DotNetBar;
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 命令生成类，通过反射的形式生成具体的命令。融合策略模式和封装变化点的应用
    /// 调用不同的生成类来产生相应的对象
    /// </summary>
    /// 
    public class CommandGenerator
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CommandGenerator()
        {
        }

      
        /// <summary>
        /// 产生具体的对象
        /// </summary>
        /// <param name="classname">类名</param>
        /// <param name="dllname">dll文件名</param>
        /// <returns></returns>
        public static ICommand GetCommand(string classname, string dllname)
        {
            object obj;
            obj = GetObject(classname, dllname);
            // A null here means GetObject has already logged why loading or construction failed,
            // so nothing more is logged.
            if (obj == null)
            {
                return null;
            }

            ICommand command = null;
            try
            {
                // The cast throws InvalidCastException when the created object does not implement
                // ICommand; command then stays null and the class name goes into the log.
                command = (ICommand)obj;
            }
            catch (System.Exception exc)
            {
                string errorMsg = Global_Lang.VolumeGenerator_GetCommand_ErrorMsg_Prefix + classname + Global_Lang.VolumeGenerator_GetCommand_ErrorMsg_Interfect + exc.Message;
                SaveLog.Write_App(errorMsg, true);
            }
            return command;
        }
        #region 产生实例类
        /// <summary>
        /// 通过反射的形式产生对象
        /// </summary>
        /// <param name="classname">类名</param>
        /// <param name="dllname">具体的dll名称</param>
        /// <returns>结果实例</returns>
        private static object GetObject(object classname, object dllname)
        {
            ConstructorInfo constructorInfo = null;
            object ObjectResult=null;

      
            try
            {
                // The DLL name is appended directly to the start path with no separator added, so
                // AppStartPath must end with one for a bare file name to resolve.
                Assembly asbl = Assembly.LoadFrom(global_Set.AppStartPath + dllname);

                // Assembly.GetType returns null instead of throwing when no type matches, and the
                // name must include its namespace.
                Type typeResult = asbl.GetType((string)classname);
                 

                if (typeResult == null)
                {
                    string[] erroe = new string[] {
                        Global_Lang.VolumeGenerator_GetCommand_Assembly,
                        (string)dllname,
                        Global_Lang.VolumeGenerator_GetCommand_classification,
                        (string)classname,
                        Global_Lang.VolumeGenerator_GetCommand_Non} ;

                    throw new Exception(string.Concat(erroe));
                }
                // Only a public instance constructor taking no arguments is accepted; a type whose
                // constructors all take parameters yields null and is rejected below.
                constructorInfo = typeResult.GetConstructor(Type.EmptyTypes);
              
                if (constructorInfo == null)
                {
                    string[] erroe = new string[]
                    {   
                                Global_Lang.VolumeGenerator_GetCommand_Assembly,
                                (string)dllname,
                                Global_Lang.VolumeGenerator_GetCommand_classification,
                                (string)classname,
                                Global_Lang.VolumeGenerator_GetCommand_Illegal} ;

                    throw new Exception(string.Concat(erroe));
                }
                ObjectResult = constructorInfo.Invoke(null);
                
            }
            catch (System.Exception exc)
            {
                string errorMsg = exc.Message + Global_Lang.VolumeGenerator_GetCommand_ErrorStack + exc.StackTrace + Environment.NewLine;
                // Exceptions raised inside the constructor reach here wrapped by Invoke, so when
                // an inner exception exists the message is replaced, not extended, by an 80-dash
                // rule, the inner message and its stack trace.
                if (exc.InnerException != null)
                {
                    errorMsg = new string('-', 80) 
                        + Environment.NewLine 
                        + exc.InnerException.Message
                        + Global_Lang.VolumeGenerator_GetCommand_ErrorStack + exc.InnerException.StackTrace 
                        + Environment.NewLine;
                }
                SaveLog.Write_App(errorMsg, true);
                return null;
            }
            return ObjectResult;
        }
        #endregion
    }

}
