/*
 * A modal dialog lets the user pick an image file or scan one from a TWAIN source, preview it
 * zoomed, rotate it, enter a title, and on Ok write the image as a JPEG to FileName. The
 * constructor opens the TWAIN source manager and selects the source whose product name matches the
 * configured one; in Scan mode, if either step fails, it shows an error and clears CanShow. Load
 * hides the scan controls when no source matches, previews any existing FileName, and may start a
 * file selection or a scan at once. Selecting or scanning writes the result to FileName, loads a
 * fresh in-memory Bitmap, sets ImgChanged and calls ControlsState. Closing the form releases the
 * TWAIN source manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


using Saraff.Twain;

using Ctrls;
using CommonLib;
using MiscCtrl;
using GfxLib;


namespace CommonForm {
  public partial class SelectImage : System.Windows.Forms.Form {
    /// <summary>
    /// Path of the working JPEG. The constructor sets it, Load previews it if the file exists, and
    /// selection, scanning and Ok overwrite it.
    /// </summary>
    public string FileName;
    /// <summary>
    /// Cleared only by the constructor in Scan mode when the source manager cannot be opened or the
    /// configured source is not found; nothing in this class reads it.
    /// </summary>
    public bool CanShow = true;
    /// <summary>
    /// Set by every rotation, file selection and completed scan. Btn_Ok writes the preview to
    /// FileName only when this is true.
    /// </summary>
    public bool ImgChanged = false;
    /// <summary>
    /// When false, Load moves the image panel from 55 up to 10 and shortens the form by the same 45
    /// pixels, and ControlsState stops requiring a title before Ok is enabled.
    /// </summary>
    public bool ShowTitle;
    /// <summary>
    /// Load reads this right after the form opens: Select opens the file picker, Scan starts an
    /// acquisition, and None waits for the user. Load can change Scan to None.
    /// </summary>
    public Dialog.SelectImage.Type FormType = Dialog.SelectImage.Type.None;

    private System.Windows.Forms.Panel Pan_Img;
    public System.Windows.Forms.PictureBox Img_Select;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.ToolTip ToolTip_Std;

    private Twain32 SaraffTwainCtrl;
    private ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private ModPanel Pan_Btn;
    private ImageBtn Btn_Rotate_Left;
    private ImageBtn Btn_Rotate_Right;
    private LabelPlus Pan_Img_Btn_Space;
    internal GlassCtrl.GlassSeparator Sep_Scan;
    internal ImageBtn Btn_Open;

    private System.Windows.Forms.Timer Timer_Start;    
    internal ImageBtn Btn_Scan;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Holds whether the last TWAIN state reported included DSEnabled.
    /// </summary>
    private bool _isEnable = false;

    public SelectImage(Dialog.SelectImage.Type _FormType) {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      FormType = _FormType;

      // Opening the source manager can throw. The error is shown only in Scan mode; in other modes
      // construction continues without a message.
      try {
        SaraffTwainCtrl.OpenDSM();
      } catch ( Exception Exc ) {
        if ( FormType == Dialog.SelectImage.Type.Scan ) {
          MessageBox.Show("Le dispositif de numérisation sélectionné n'est pas disponible.\r\n\r\nMessage:" + Exc.Message, "Numérisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          CanShow = false;
        } // if ( FormType == Dialog.SelectImage.Type.Scan )

      } // try

      // Finds the first source whose product name equals the configured name. The index stays -1
      // when there are no sources or none matches.
      int SourceIndex = -1;
      if ( SaraffTwainCtrl.SourcesCount > 0 ) {

        for ( int i = 0; i < SaraffTwainCtrl.SourcesCount; ++i ) {

          if ( SaraffTwainCtrl.GetSourceProductName(i) == ScannerLib.Config.AppScannerSettings.TwainSourceName ) {
            SourceIndex = i;
            break;
          } // if ( SaraffTwainCtrl.GetSourceProductName(i) == ScannerLib.Config.AppScannerSettings.TwainSourceName)

        } // for

      } // if ( SaraffTwainCtrl.SourcesCount > 0 )

      // Only a matched source is selected and given the configured ShowUI setting. In Scan mode a
      // missing source also opens the scanner configuration dialog.
      if ( SourceIndex != -1 ) {
        SaraffTwainCtrl.SourceIndex = SourceIndex;
        SaraffTwainCtrl.ShowUI = ScannerLib.Config.AppScannerSettings.ShowTwainUI;
      } else { // if ( SourceIndex != -1 )
        if ( FormType == Dialog.SelectImage.Type.Scan ) {
          MessageBox.Show("La source du scanner est introuvable.", "Numérisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          Dialog.ScannerConfig.Show();
          CanShow = false;         
        } // if ( FormType == Dialog.SelectImage.Type.Scan )
      } // if ( SourceIndex != -1 ) else

      // Path.GetTempPath ends with a directory separator, so plain concatenation puts the file
      // directly in the temp folder.
      FileName = Path.GetTempPath() + "_ImgTemp.jpg";

    }

    private void SelectImage_Load(object sender, System.EventArgs e) {

      if ( SaraffTwainCtrl.SourcesCount == 0 ) {
        Btn_Scan.Visible = false;
        Sep_Scan.Visible = false;
      } else {
        // Repeats the constructor's name search. When nothing matches, only the open button stays
        // visible.
        bool SourceFound = false;

        for ( int i = 0; i < SaraffTwainCtrl.SourcesCount; ++i ) {

          if ( SaraffTwainCtrl.GetSourceProductName(i) == ScannerLib.Config.AppScannerSettings.TwainSourceName ) {
            SourceFound = true;
            break;
          } // if ( SaraffTwainCtrl.GetSourceProductName(i) == ScannerLib.Config.AppScannerSettings.TwainSourceName)

        } // for

        if ( SourceFound ) {
          Btn_Scan.Visible = true;
        } else {
          // Changing Scan to None here keeps the switch below from starting an acquisition with no
          // usable source.
          if ( FormType == Dialog.SelectImage.Type.Scan ) {
            MessageBox.Show("Le dispositif de numérisation sélectionné n'est pas disponible.", "Numérisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            FormType = Dialog.SelectImage.Type.None;
          } // if ( FormType == Dialog.SelectImage.Type.Scan )
          Btn_Scan.Visible = false;
          Sep_Scan.Visible = false;
          Btn_Open.Visible = true;
        } // if ( SourceFound ) else

      } // if ( SaraffTwainCtrl.SourcesCount == 0 ) else

      if ( !ShowTitle ) {
        Pan_Img.Top = 10;
        this.Height -= 45;
      }

      if ( File.Exists(FileName) ) {
        Img_Select.Image = GfxLib.Images.ImageFromFile(FileName);
      }

      // Runs before any automatic start so the Ok and rotate buttons match the preview loaded from
      // FileName.
      ControlsState();

      if ( FormType != Dialog.SelectImage.Type.None ) {
        switch ( FormType ) {
          case Dialog.SelectImage.Type.Select: SelectImageFile();
            break;
          case Dialog.SelectImage.Type.Scan: AcquireImage();
            break;
        } // switch ( FormType ) 
      } // if ( FormType != Dialog.SelectImage.Type.None ) 
    }

    private void SelectImage_Activated(object sender, System.EventArgs e) {
      Ed_Title.Focus();
    }

    /// <summary>
    /// Ok needs an image and, when ShowTitle is set, a non-empty title. The rotate buttons need
    /// only an image. The caption shows the pixel size, for example "Image (800x600)".
    /// </summary>
    private void ControlsState() {

      if ( Img_Select.Image == null || ( ShowTitle && Ed_Title.Text == "" ) ) Btn_Ok.Enabled = false; else Btn_Ok.Enabled = true;      

      if ( Img_Select.Image == null ) {
        Btn_Rotate_Left.Enabled = false;
        Btn_Rotate_Right.Enabled = false;
        Pan_Img_Btn_Space.Text = "Image";
      } else {
        Btn_Rotate_Left.Enabled = true;
        Btn_Rotate_Right.Enabled = true;
        Pan_Img_Btn_Space.Text = "Image (" + Img_Select.Image.Width.ToString() + "x" + Img_Select.Image.Height.ToString() + ")";
      }
    }

    private void Ed_Title_TextChanged(object sender, System.EventArgs e) {
      ControlsState();
    }

    /// <summary>
    /// Runs on every close, Cancel included, so the source manager is closed and the scanner
    /// control is disposed each time.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e) {
      SaraffTwainCtrl.CloseDSM();
      SaraffTwainCtrl.Dispose();
    }

    /// <summary>
    /// Assigning DialogResult closes a modal form, which raises FormClosing.
    /// </summary>
    private void Btn_Cancel_Click(object sender, EventArgs e) {
      this.DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, EventArgs e) {
      // The temp file is written only after a change, so on Ok without any change FileName still
      // holds whatever it held when the dialog opened. A failed save keeps the dialog open.
      if ( ImgChanged && !GfxLib.Images.ImageToFile(Img_Select.Image, FileName) ) {
        MessageBox.Show("L'image n'a pas pu être enregistrée.", "Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      this.DialogResult = DialogResult.OK;
    }

    private void Btn_Open_Click(object sender, System.EventArgs e) {
      SelectImageFile();
    }

    private void Btn_Scan_Click(object sender, System.EventArgs e) {
      AcquireImage();
    }

    /// <summary>
    /// Rotate270 turns the image 90 degrees counter-clockwise in place. Refresh is needed because
    /// the PictureBox does not repaint on its own when the same Image object changes. ControlsState
    /// enables this button only while an image exists.
    /// </summary>
    private void Btn_Rotate_Left_Click(object sender, System.EventArgs e) {
      Img_Select.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
      Img_Select.Refresh();
      ImgChanged = true;
    }

    private void Btn_Rotate_Right_Click(object sender, System.EventArgs e) {
      Img_Select.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
      Img_Select.Refresh();
      ImgChanged = true;
    }

    private void SelectImageFile() {
      String Path = CommonLib.Dialog.OpenImage(String.Empty, String.Empty, String.Empty);

      // An empty path means the picker was cancelled, so only ControlsState runs.
      if ( Path != "" ) {
        // Fills an empty title from the file name; for example "C:\photos\cat.png" gives "cat".
        if ( Ed_Title.Text == "" ) Ed_Title.Text = System.IO.Path.GetFileNameWithoutExtension(Path);
        // BMP files are converted into FileName. Other files are copied unchanged, so the old file
        // is deleted first because File.Copy without overwrite throws when the target exists.
        if ( ImageInformation.IsBmpFile(Path) ) {
          ConvertImage.BmpFileToJpgFile(Path, FileName);
        } else {
          if ( File.Exists(FileName) ) File.Delete(FileName);
          File.Copy(Path, FileName);
        }

        // The file is decoded, re-encoded as JPEG in memory, then copied into a new Bitmap. The
        // preview therefore holds neither a lock on FileName nor the stream.
        Bitmap BmpTmp = new Bitmap(FileName);
        MemoryStream MemStream = new MemoryStream();
        BmpTmp.Save(MemStream, ImageFormat.Jpeg);
        BmpTmp.Dispose();
        using ( Image ImgTmp = Image.FromStream(MemStream) ) Img_Select.Image = new Bitmap(ImgTmp);
        MemStream.Dispose();

        Img_Select.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
        Img_Select.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);

        ImgChanged = true;
      }

      ControlsState();
    }

    /// <summary>
    /// Acquire errors are reported here. A transferred page arrives through
    /// TwainCtrl_AcquireCompleted, which calls ControlsState again.
    /// </summary>
    private void AcquireImage() {

      try {
        SaraffTwainCtrl.Acquire();
      } catch ( TwainException Exc ) {
        MessageBox.Show(Exc.Message, "Numérisation Impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

      ControlsState();

    }

    /// <summary>
    /// Fired by the scanner control once a transfer ends; the previous preview image is disposed
    /// only when a page was transferred to replace it, so with no page the box keeps its preview.
    /// </summary>
    private void TwainCtrl_AcquireCompleted(object sender, EventArgs e) {
      //dispose of any existing images
      if ( Img_Select.Image != null && SaraffTwainCtrl.ImageCount > 0 ) {
        Img_Select.Image.Dispose();
      }

      // With no page transferred, FileName and the preview stay as they were.
      if ( SaraffTwainCtrl.ImageCount > 0 ) {
        if ( File.Exists(FileName) ) File.Delete(FileName);

        //save the image that we've transfered from our source to a file
        SaraffTwainCtrl.GetImage(0).Save(FileName, ImageFormat.Jpeg);

        // At this point FileName holds the scan at full size. Because ImgChanged is set below, Ok
        // later overwrites it with the resized preview.
        Bitmap BmpTmp = new Bitmap(FileName);

        int Width = BmpTmp.Width;
        int Height = BmpTmp.Height;

        int MaxWidth = ScannerLib.Config.AppScannerSettings.MaxWidth;

        // Scales the longer side down to MaxWidth and keeps the aspect ratio. For example, with
        // MaxWidth 1000 a 2480x3508 scan becomes 707x1000, since 1000*2480/3508 = 706.96 rounds to
        // 707. A square scan becomes MaxWidth on both sides; a scan within the limit keeps its
        // size.
        if ( Width > MaxWidth || Height > MaxWidth ) {

          if ( Width > Height ) {
            Height = Convert.ToInt32((float)MaxWidth * (float)Height / Width);
            Width = MaxWidth;
          } else if ( Height > Width ) {
            Width = Convert.ToInt32((float)MaxWidth * (float)Width / Height);
            Height = MaxWidth;
          } else {
            Width = MaxWidth;
            Height = MaxWidth;
          } // if ( Width > Height ) else

        } // if ( Width > MaxWidth || Height > MaxWidth )

        // This Bitmap constructor scales the source image to the requested size.
        Bitmap ResizedBitmap = new Bitmap(BmpTmp, new Size(Width, Height));

        ImageCodecInfo Jgpcodecinfo = null;

        // The JPEG encoder is found by its MIME type so that a quality parameter can be passed to
        // it. The configured quality is the value GDI+ expects, normally 0 to 100.
        ImageCodecInfo[] Icis = ImageCodecInfo.GetImageEncoders();

        foreach ( ImageCodecInfo Info in Icis ) {
          if ( Info.MimeType == "image/jpeg" ) {
            Jgpcodecinfo = Info;
            break;
          }
        }

        if ( Jgpcodecinfo == null ) throw new System.InvalidOperationException("JPEG codec introuvable");

        EncoderParameters Encparams = new EncoderParameters(1);
        long[] QualityParam = new long[1];
        QualityParam[0] = ScannerLib.Config.AppScannerSettings.JpegQuality;

        Encparams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, QualityParam);
        MemoryStream MemStream = new MemoryStream();
        ResizedBitmap.Save(MemStream, Jgpcodecinfo, Encparams);

        // The preview is decoded from the re-encoded stream, so it shows the configured JPEG
        // quality loss.
        BmpTmp.Dispose();
        ResizedBitmap.Dispose();

        using ( Image ImgTmp = Image.FromStream(MemStream) ) Img_Select.Image = new Bitmap(ImgTmp);
        MemStream.Dispose();

        // Two horizontal flips cancel out, so orientation is unchanged; the preview is a copy
        // decoded while the stream was still open, so it does not need the disposed stream.
        Img_Select.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
        Img_Select.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);

        ImgChanged = true;

        ControlsState();

      } // if (SaraffTwainCtrl.ImageCount > 0)
    }

    private void TwainCtrl_TwainStateChanged(object sender, Twain32.TwainStateEventArgs e) {

      if ( ( e.TwainState & Twain32.TwainStateFlag.DSEnabled ) == 0 ) {
        if ( this._isEnable != false ) {
          this._isEnable = false;
        }
      }

      // Stores whether the DSEnabled flag is set in the new state.
      this._isEnable = ( e.TwainState & Twain32.TwainStateFlag.DSEnabled ) != 0;
    }

    /// <summary>
    /// The timer turns itself off first, so each start runs the dispatch only once even with a 1 ms
    /// interval.
    /// </summary>
    private void Timer_Start_Tick(object sender, EventArgs e) {
      this.Timer_Start.Enabled = false;
      switch ( FormType ) {
        case Dialog.SelectImage.Type.Select: SelectImageFile(); break;
        case Dialog.SelectImage.Type.Scan: AcquireImage();      break;
      } // switch ( FormType )
    }
  }
} // namespace
