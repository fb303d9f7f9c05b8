/*
 * Defines a tab page control, a designer that locks it in place, and an ordered collection that
 * attaches pages to a TabsPanels owner. PageTab keeps its tab's look (colors, two text lines with
 * their fonts, a margin and visibility) as plain fields, and changing them triggers no repaint.
 * The font and margin getters return values passed through a screen scale factor.
 * PageTabCollection.Add and Remove set or clear both the owner reference and Parent, then
 * invalidate the owner; MoveTo reorders the list without invalidating.
 */
namespace SmartTabsControls
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Drawing;
    using System.ComponentModel.Design;


    [Designer(typeof(PageTabDesigner))]
    public class PageTab: ContainerControl
    {
        /// <summary>
        /// Owner back-reference, set by PageTabCollection.Add and cleared by Remove, so it is null
        /// while the page is outside a collection.
        /// </summary>
        internal TabsPanels Control = null;
        
        private Color _TabColor = Color.White;
        public Color TabColor
        {
            get { return _TabColor; }
            set
            {
                _TabColor = value;
            }
        }
        private string _TabText = "";
        [Browsable(true)]
        [EditorAttribute(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TabText
        {
            get { return _TabText; }
            set
            {
                _TabText = value;
            }
        }
        private Font _TabTextFont = new Font("Arial", 10f);
        public Font TabTextFont
        {
            // Builds a new Font from the stored font's family, size, style and unit and scales
            // that copy, so the stored font keeps its unscaled size and each read returns a fresh
            // object.
            get { return GfxLib.Screen.Scale.Factor.ToFont( new Font(_TabTextFont.FontFamily, _TabTextFont.Size, _TabTextFont.Style, _TabTextFont.Unit) ); }
            set
            {
                _TabTextFont = value;
            }
        }
        private Color _TabTextColor = Color.Black;
        public Color TabTextColor
        {
            get { return _TabTextColor; }
            set
            {
                _TabTextColor = value;
            }
        }

        [Description("Marge extérieure du conteneur ")]
        private Padding _ContainerMargin = new Padding(0, 0, 0, 0);
        public Padding ContainerMargin
        {
            // The setter keeps the value as given and only the getter applies the scale factor.
            get { return GfxLib.Screen.Scale.Factor.ToPadding(_ContainerMargin); }
            set
            {
                _ContainerMargin = value;
            }
        }

        private string _TabText2 = "";
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorAttribute(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText2
        {
            get { return _TabText2; }
            set
            {
                _TabText2 = value;
            }
        }
        private Font _TabText2Font = new Font("Arial", 10f);
        public Font TabText2Font
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont( new Font(_TabText2Font.FontFamily, _TabText2Font.Size, _TabText2Font.Style, _TabText2Font.Unit) ); }
            set
            {
                _TabText2Font = value;
            }
        }
        private Color _TabText2Color = Color.Black;
        public Color TabText2Color
        {
            get { return _TabText2Color; }
            set
            {
                _TabText2Color = value;
            }
        }
        private bool _TabVisible = true;
        public bool TabVisible
        {
            get { return _TabVisible; }
            set
            {
                _TabVisible = value;
            }
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Registers the page with the container before setting a 50 by 50 size, and TabText starts
        /// as whatever Name holds at that moment.
        /// </summary>
        public PageTab(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Width = 50;
            this.Height = 50;
            TabText = this.Name;
        }
    }

    internal class PageTabDesigner: ParentControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
        }

        public override SelectionRules SelectionRules
        {
            get
            {
                // Locked stops the page from being dragged or resized on the design surface.
                return System.Windows.Forms.Design.SelectionRules.Locked;
            }
        }
    }
    
    public class PageTabCollection: System.Collections.CollectionBase
    {
        private TabsPanels Control;

        public PageTabCollection(TabsPanels Control)
        {
            this.Control = Control;
        }
        public PageTab this[int Index]
        {
            get { return (PageTab)List[Index]; }
        }

        public bool Contains(PageTab Pan)
        {
            return List.Contains(Pan);
        }

        public int Add(PageTab Pan)
        {
            int R = 0;
            R = List.Add(Pan);
            // The page gets its owner and Parent only after the list add, then the owner is
            // invalidated so its tabs repaint.
            Pan.Control = Control;
            Pan.Parent = Control;
            Control.Invalidate();
            return R;
        }

        public void Remove(PageTab Pan)
        {
            this.List.Remove(Pan);
            // The back-reference and the Parent are both cleared so the page leaves the container.
            Pan.Control = null;
            Pan.Parent = null;
            Control.Invalidate();
        }
        public void MoveTo(int Index, int NewIndex)
        {
            if (Index != NewIndex)
            {
                // Inserting before removing keeps Index pointing at the right item. For [A,B,C,D],
                // MoveTo(0,2) inserts A at 3 to give [A,B,C,A,D], then removes index 0, giving
                // [B,C,A,D]. MoveTo(3,1) inserts D at 1 to give [A,D,B,C,D], then removes index 4,
                // giving [A,D,B,C].
                this.List.Insert(NewIndex < Index ? NewIndex : NewIndex + 1, this.List[Index]);
                if (NewIndex < Index)
                    this.List.RemoveAt(Index + 1);
                else
                    this.List.RemoveAt(Index);
            }
        }

    }
    
}
