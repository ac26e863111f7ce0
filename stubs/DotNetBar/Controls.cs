// Stand-in for the commercial DevComponents DotNetBar control suite, written from the callers in src/, not from the vendor.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        private readonly ElementStyle style = new ElementStyle();
        private readonly ElementStyle styleMouseDown = new ElementStyle();
        private readonly ElementStyle styleMouseOver = new ElementStyle();

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public ElementStyle Style
        {
            get { return style; }
        }

        public ElementStyle StyleMouseDown
        {
            get { return styleMouseDown; }
        }

        public ElementStyle StyleMouseOver
        {
            get { return styleMouseOver; }
        }
    }

    public class DataGridViewEx : DataGridView
    {
        public Color AlternatingRowsBackColor { get; set; }
        public Color ColumnHeadersDefaultBackColor { get; set; }
        public Color RowHeadersDefaultBackColor { get; set; }
        public Color RowsDefaultBackColor { get; set; }
        public Color RowsDefaultSelectForeColor { get; set; }
        public Color SelectedBackColor { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Selects the item whose ValueMember equals the value the way .NET's ListControl finds it:
        /// through the bound list's own search, where a DataView ignores trailing spaces in
        /// strings ("0" finds "0 "). Mono's ListControl compares with Equals and finds nothing.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                IBindingList list = DataSource is IListSource source ? source.GetList() as IBindingList : DataSource as IBindingList;
                if (list is ITypedList typed && list.SupportsSearching)
                {
                    SelectedIndex = list.Find(typed.GetItemProperties(null).Find(ValueMember, true), value);
                }
                else
                {
                    base.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// The callers set DrawMode to OwnerDrawFixed without handling DrawItem themselves,
        /// as the vendor control paints its items; do the same so the items show.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public double Increment { get; set; }
    }
}
