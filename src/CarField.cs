/*
 * Displays a bitmap track and answers geometry queries against it. The colour of the bitmap's
 * top-left pixel marks walls, and every other colour is open road. Car uses getWallDistance for
 * its sensors and its movement limit, and OnPaint draws the bitmap and then the car on top.
 */
namespace BrireRel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.DirectX;
    using BrireRel.AutomataClasses;

        public class CarField : Control
        {
            private System.ComponentModel.IContainer components = null;
            private Bitmap field;
            /// <summary>
            /// Wall colour, taken from pixel (0,0) when the bitmap loads.
            /// </summary>
            private Color unpassable;
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                if (disposing && (field != null))
                {
                    field.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Component Designer generated code

            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
            }
            #endregion
    public CarField() 
    {
            InitializeComponent();
            if (!DesignMode)
            {
                try
                {
                    // A relative path, so it is resolved against the process working directory.
                    field = new Bitmap("images/field.bmp");
                    unpassable = field.GetPixel(0, 0);
                }
                catch (Exception e)
                {
                    throw new InvalidOperationException("Не удалось загрузить поле images/field.bmp", e);
                }
            }
            // Double buffering keeps the bitmap redraw and the car drawn over it from flickering.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    public bool Passable(Vector2 pos)
        {
            // Checks one pixel with no bounds test, and Bitmap.GetPixel throws for coordinates
            // outside the image.
            return field.GetPixel((int)pos.X, (int)pos.Y) != unpassable;
        }
    public int getWallDistance(Vector2 position,Vector2 direction)
            {
                int X=(int)position.X;
                int Y=(int)position.Y;
                // A start on or beyond any edge, including row or column 0, gives 0.
                if ((X <= 0) || (Y <= 0) || (X >= field.Width) || (Y >= field.Height))
                    return 0;
                direction.Normalize();
                int i = 0;
                // Marches in unit steps, counting them; e.g. from (100,50) heading +X toward a
                // wall column at x = 130, it returns 30.
                while (field.GetPixel(X, Y) != unpassable)
                {
                    i++;
                    position += direction;
                    X = (int)position.X;
                    Y = (int)position.Y;
                    if ((X <= 0) || (Y <= 0) || (X >= field.Width) || (Y >= field.Height))
                        return i;
                }
                return i;
            }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (!DesignMode)
            {
                pe.Graphics.DrawImage(field, 0, 0);
                // The car is drawn after the field so it stays visible on top.
                Framework.car.Paint(pe);
            }
            else
            {
                pe.Graphics.FillRectangle(Brushes.Red, ClientRectangle);
            }
        }
    }
}
