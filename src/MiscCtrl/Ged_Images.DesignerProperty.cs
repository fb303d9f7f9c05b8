/*
 * Exposes the designer-visible settings of the image panel; some keep a backing field, some are
 * forwarded straight to child controls such as the title label, the thumbnail image list and the
 * list view. Setters that touch a control take effect at once. The thumbnail layout values
 * (background images, location, centring and text margin) are read only when each list item is
 * drawn. AcceptNoRef and ShowAllIfNoRef are read only when the buttons' state is set or the data
 * is reloaded.
 */
namespace MiscCtrl {
  public partial class Ged_Images : System.Windows.Forms.UserControl {

    [System.ComponentModel.Description("Propriétés des ombres")]
    private Ctrls.Properties.Shadow _Shadow = new Ctrls.Properties.Shadow();
    /// <summary>
    /// Serialized as content, so the designer writes the shadow object's own sub-properties instead
    /// of replacing the instance.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.Shadow Shadow {
      get => _Shadow;
      set => _Shadow = value;
    }




    [System.ComponentModel.Description("Titre")]
    public string Title {
      // There is no backing field here; the title text lives only in the title label.
      get => Lab_Title.Text;
      set => Lab_Title.Text = value;
    }




    [System.ComponentModel.Description("Lecture seule")]
    private bool _ReadOnly = false;
    public bool ReadOnly {
      get => _ReadOnly;
      // Hides the add, edit and delete buttons, their menu items and the separator before Show,
      // rather than disabling them; the edit and delete handlers also return early while this is
      // true.
      set {
        _ReadOnly = value;
        Btn_Add.Visible = !value;
        Btn_Edit.Visible = !value;
        Btn_Delete.Visible = !value;
        MenuStrip_Img_Add.Visible = !value;
        MenuStrip_Img_Edit.Visible = !value;
        MenuStrip_Img_Delete.Visible = !value;
        MenuStrip_Img_Sep1.Visible = !value;
      }
    }




    [System.ComponentModel.Description("Couleur de fond du titre")]
    private bool _ShowEmailButton = true;
    public bool ShowEmailButton {
      get => _ShowEmailButton;
      set {
        _ShowEmailButton = value;
        // OnLoad applies this value to Btn_Email again, and the context menu reads the field each
        // time it opens to show or hide its email entry and separator.
        Btn_Email.Visible = _ShowEmailButton;
      }
    }



    [System.ComponentModel.Description("Image de fond des vignettes")]
    private System.Drawing.Bitmap _ThumbsBackGroundImage = null;
    public System.Drawing.Bitmap ThumbsBackGroundImage {
      get => _ThumbsBackGroundImage;
      set => _ThumbsBackGroundImage = value;
    }



    [System.ComponentModel.Description("Image de fond des vignettes")]
    private System.Drawing.Bitmap _ThumbsSelectedBackGroundImage = null;
    public System.Drawing.Bitmap ThumbsSelectedBackGroundImage {
      get => _ThumbsSelectedBackGroundImage;
      set => _ThumbsSelectedBackGroundImage = value;
    }



    /// <summary>
    /// While this is false, the add button stays disabled whenever Id_Ref is -1.
    /// </summary>
    [System.ComponentModel.Description("Accepte un Id_Ref à -1")]
    private bool _AcceptNoRef = false;
    public bool AcceptNoRef {
      get => _AcceptNoRef;
      set => _AcceptNoRef = value;
    }



    /// <summary>
    /// When this is true and Id_Ref is -1, RefreshData drops the Id_Ref condition and lists every
    /// image of the file and tag.
    /// </summary>
    [System.ComponentModel.Description("Voir tout si Id_Ref à -1")]
    private bool _ShowAllIfNoRef = false;
    public bool ShowAllIfNoRef {
      get => _ShowAllIfNoRef;
      set => _ShowAllIfNoRef = value;
    }



    [System.ComponentModel.Description("Visibilité de la barre de boutons")]
    private bool _ButtonsBarVisible = true;
    public bool ButtonsBarVisible {
      get => _ButtonsBarVisible;
      set {
        _ButtonsBarVisible = value;
        // Pan_Title holds all the toolbar buttons and the title label, so they hide together.
        Pan_Title.Visible = value;
      }
    }



    [System.ComponentModel.Description("Taille des vignettes")]
    private System.Drawing.Size _ThumbsSize = new System.Drawing.Size(90, 90);
    public System.Drawing.Size ThumbsSize {
      get => _ThumbsSize;
      set {
        // The image list size drives horizontal centring in the item painter, while the add and
        // edit handlers use ThumbsSize to build the stored thumbnails.
        _ThumbsSize = value;
        ImgList_Doc.ImageSize = value;
      }
    }



    [System.ComponentModel.Description("Utilisation du composant ImagesListViewerCtrl")]
    private bool _ImagesListViewerCtrlEnabled = false;
    public bool ImagesListViewerCtrlEnabled {
      get => _ImagesListViewerCtrlEnabled;
      set {
        _ImagesListViewerCtrlEnabled = value;
        if (value)
          ListView_Doc.Visible = false;
        else
          ListView_Doc.Visible = true;
      }
    }




    [System.ComponentModel.Description("Position des vignettes")]
    private System.Drawing.Point _ThumbsLocation = new System.Drawing.Point(0, 7);
    /// <summary>
    /// Offset from the item's top-left corner; X is ignored while ThumbsHorizontalCenter is true,
    /// and Y is always applied.
    /// </summary>
    public System.Drawing.Point ThumbsLocation {
      get => _ThumbsLocation;
      set => _ThumbsLocation = value;
    }




    [System.ComponentModel.Description("Centrage horizontal de l'image")]
    private bool _ThumbsHorizontalCenter = true;
    public bool ThumbsHorizontalCenter {
      get => _ThumbsHorizontalCenter;
      set => _ThumbsHorizontalCenter = value;
    }






    /// <summary>
    /// The default top margin of 108 places the title below a 90-pixel thumbnail drawn at Y 7,
    /// which ends at 97.
    /// </summary>
    [System.ComponentModel.Description("Marge d'affichage du texte ")]
    private System.Windows.Forms.Padding _TextMargin = new System.Windows.Forms.Padding(15, 108, 15, 0);
    public System.Windows.Forms.Padding TextMargin {
      get => _TextMargin;
      set => _TextMargin = value;
    }



    [System.ComponentModel.Description("Couleur du fond")]
    private System.Drawing.Color _ImgesListBackColor = System.Drawing.Color.FromArgb(252, 252, 252);
    public System.Drawing.Color ImgesListBackColor {
      get => _ImgesListBackColor;
      set {
        _ImgesListBackColor = value;
        ListView_Doc.BackColor = value;
      }
    }




    [System.ComponentModel.Description("Couleur du fond")]
    public System.Windows.Forms.ListViewAlignment ImgesListAlignment {
      get => ListView_Doc.Alignment;
      set => ListView_Doc.Alignment = value;
    }




  }
}
