/*
 * Shows a bitmap as the form background and sizes the client area to match it. A 0–255 byte
 * opacity is mapped to the form's 0.0–1.0 Opacity. The window is created with a layered extended
 * style.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
 
namespace MivoVik.WinUI.Transparent
{
    public partial class PerPixelAlphaForm : System.Windows.Forms.Form
    {
        public void SetBitmap(System.Drawing.Bitmap bitmap)
        {
            // Byte.MaxValue = 255
            this.SetBitmap(bitmap, System.Byte.MaxValue);
        }

        /// <summary>
        /// 以给定的透明度(0-255)显示位图, 窗体大小随位图
        /// </summary>
        public void SetBitmap(System.Drawing.Bitmap bitmap, byte opacity)
        {
            this.BackgroundImage = bitmap;
            // bitmap must not be null, because its Size is read here.
            this.ClientSize = bitmap.Size;
            // Dividing by 255d forces floating-point division; integer division would give 0 for
            // every opacity below 255. For example, 128 gives about 0.502, and 255 gives 1.0.
            this.Opacity = opacity / 255d;
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                createParams.ExStyle |=
                    0x80000; //  This form has to have the WS_EX_LAYERED extended style
                return createParams;
            }
        }
    }
}
