// A small stand-in for DevExpress (not available here): the editor types this program
// uses — SimpleButton (a plain Button) and the tile/table layout settings, which are kept
// as plain properties.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment
    {
        Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight,
        BottomLeft, BottomCenter, BottomRight, Manual
    }

    public enum TileItemImageScaleMode
    {
        Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical
    }

    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton owner;
        private Image image;

        internal SimpleButtonImageOptions(SimpleButton owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.Image = value; }
        }
    }

    /// <summary>A Button whose Appearance (colours, font) and ImageOptions.Image are applied
    /// to the ordinary Button properties.</summary>
    public class SimpleButton : Button
    {
        /// <summary>
        /// DevExpress's SimpleButton is not a WinForms Button. This stub derives from Button, so
        /// only its BackColor, ForeColor and Font receive Appearance values, and only its Image
        /// receives ImageOptions.Image.
        /// </summary>
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new SimpleButtonImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; }

        public SimpleButtonImageOptions ImageOptions { get; }

        private void ApplyAppearance()
        {
            if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
            if (Appearance.ForeColor != Color.Empty) ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null) Font = Appearance.Font;
        }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum TableDefinitionLengthType { Pixel, Star }

    public class TableDefinitionLength
    {
        public double Value { get; set; }
        public TableDefinitionLengthType Type { get; set; } = TableDefinitionLengthType.Pixel;
    }

    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableSpan
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
}
