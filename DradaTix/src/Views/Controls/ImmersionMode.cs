using System;

namespace DradaTix.Views.Controls
{
    /// <summary>
    /// 沉浸模式
    /// </summary>
    [Flags]
    public enum ImmersionMode
    {
        /// <summary>
        /// 非沉浸
        /// </summary>
        None = 0,
        /// <summary>
        /// 沉浸状态栏
        /// </summary>
        StatusBar = 1 << 0,
        /// <summary>
        /// 沉浸虚拟导航栏
        /// </summary>
        NavigationBar = 1 << 1
    }
}
