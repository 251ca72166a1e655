/*
 * Checks the stored port against the current port list, updates Settings.PortName and then
 * notifies subscribers of a USB change. Callers fill PortNameList and tempPort before calling.
 */
using System;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// USB监听事件
    /// </summary>

    public class USBMonitor
    {
        public static string[] PortNameList = new string[] { };
        /// <summary>
        /// 存储port的值，以让接下去的事件确认是否打开
        /// </summary>
        public static string tempPort;

        public static event EventHandler USBMonitorEventArgs;
        /// <summary>
        /// 抛出USB监听事件
        /// </summary>
        public static void ThrowUSBMonitorEventArgs()
        {
            // Example: with the list {COM3, COM5} and tempPort COM5, PortName becomes COM5; with
            // tempPort COM7, or with an empty list, PortName becomes an empty string.
            if(PortNameList.ToList().Find((string portname)=> { return portname == tempPort;})!=null)
            {
                Settings.PortName = tempPort;
            }
            else
            {
                Settings.PortName = "";
            }
            
            //触发事件要处理的代码块
            USBMonitorEventArgs?.Invoke(null, null);
        }


    }

}
