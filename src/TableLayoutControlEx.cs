/*
 * Extension methods that turn on double buffering for a control by setting its protected
 * DoubleBuffered property through reflection, because that property cannot be set from outside the
 * control's class.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    public static class TableLayoutControlEx
    {
        /// <summary>
        /// 开启tablelayout的双缓冲,减少闪烁
        /// </summary>
        /// <param name="tableLayout"></param>
        public static void UseDoubleBuffer(this TableLayoutPanel tableLayout)
        {
            // GetType returns the runtime type, and the NonPublic instance lookup finds the
            // protected property inherited from Control. This overload is chosen when the static
            // type is TableLayoutPanel and does the same as the Control overload.
            tableLayout.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tableLayout, true, null);
        }

        /// <summary>
        /// 开启控件的双缓冲,使窗体绘制更流畅
        /// </summary>
        /// <param name="c"></param>
        public static void UseDoubleBuffer(this Control c)
        {
            c.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, true, null);
        }
    }
}
