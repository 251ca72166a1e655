using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    #region Delegate
    /// <summary>
    /// Stride is the byte length of one pixel row and may be larger than the visible width needs.
    /// Address row y at y * Stride, not y * width.
    /// </summary>
    public class TransfromNeededEventArg : EventArgs
    {
        /// <summary>
        /// 源客户端矩形
        /// </summary>
        public Rectangle SourceClientRectangle { get; internal set; }

        /// <summary>
        /// 源镜像数据
        /// </summary>
        public byte[] SourcePixels { get; internal set; }

        /// <summary>
        /// 源镜像数据流宽度
        /// </summary>
        public Int32 SourceStride { get; set; }

        /// <summary>
        /// 目标客户端镜像矩形
        /// </summary>
        public Rectangle ClientRectangle { get; internal set; }

        /// <summary>
        ///目标镜像数据
        /// </summary>
        public byte[] Pixels { get; internal set; }

        /// <summary>
        /// 目标镜像数据流的宽度
        /// </summary>
        public Int32 Stride { get; internal set; }

        /// <summary>
        /// 是否使用默认变换
        /// </summary>
        public Boolean UseDefaultTransform { get; set; }
    }
    #endregion
}
