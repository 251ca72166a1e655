/*
 * Static broadcast point: any code calls ThrowRefreshAllModuleAppended to notify every
 * RefreshAllModuleAppended subscriber, passing a null sender and null arguments.
 */
using System;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// 模块刷新的事件
    /// </summary>

    public class ModulesRefresh
    {
        public static event EventHandler RefreshAllModuleAppended;
        /// <summary>
        /// 抛出刷新所有模块的事件
        /// </summary>
        public static void ThrowRefreshAllModuleAppended()
        {
            //触发事件要处理的代码块
            RefreshAllModuleAppended?.Invoke(null, null);
        }


    }

}
