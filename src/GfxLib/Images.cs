using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;

using System.Runtime.CompilerServices;

namespace GfxLib
{
    /// <summary>
    /// Работа с изображениями.
    /// </summary>
    public class Images
    {
        /// <summary>
        /// Получение кодировщика изображения
        /// </summary>
        /// <param name="format">формат графического файла.</param>
        /// <returns>ссылка на графический файл.</returns>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // GetImageDecoders is searched here. For the built-in GDI+ formats the decoder and
            // encoder share the same FormatID, and the result is passed to Save as an encoder.
            // Returns null when no codec matches.
            ImageCodecInfo[] codecInfo = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo ici in codecInfo)
	        {
		        if (ici.FormatID == format.Guid)
		        {
			        return ici;
		        }
	        }
            return null;
        }

        /// <summary>
        /// Поворот изображения
        /// </summary>
        /// <param name="_FileName">Имя файла в формате BMP, GIF, GIFF, PNG, TIFF</param>
        /// <param name="_Rotation">Угол поворота</param>
        /// <param name="_JpegQuality">Качество формата JPEG (0, если не задано)</param>
        public static void Rotation(string _FileName, RotateFlipType _Rotation, int _JpegQuality)
        {
            if (File.Exists(_FileName))
            {
                ImageCodecInfo myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);
                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                // Quality is capped at 80. Values from 1 to 79 pass through unchanged; 0 (not set)
                // takes 80.
                myEncoderParameters.Param[0] =
                   new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, _JpegQuality > 0 && _JpegQuality < 80 ? _JpegQuality : 80);

                // The file is re-encoded as JPEG whatever its original format. Rotating a PNG
                // loses its alpha and stores JPEG data under the old name.
                using (Bitmap bmUserImage = new Bitmap(_FileName))
                {
                    using(MemoryStream mStreamUserImage = new MemoryStream())
                    {
                        bmUserImage.RotateFlip(_Rotation);
                        bmUserImage.Save(mStreamUserImage, myImageCodecInfo, myEncoderParameters);
                        bmUserImage.Dispose();
                        // The file is overwritten from the memory copy. new Bitmap(file) keeps the
                        // file locked until the bitmap is disposed, so disposing it first is what
                        // allows the save to the same path. Image.FromStream then decodes the
                        // rotated JPEG and writes it back with the default encoder for that
                        // format.
                        Image.FromStream(mStreamUserImage).Save(_FileName);
                        mStreamUserImage.Close();
                    }
                }

                myEncoderParameters.Dispose();
            }
        }

        /// <summary>
        /// Изменение уровня альфа канала.
        /// </summary>
        /// <param name="_Image">графический объект для обработки.</param>
        /// <param name="_Alpha">сдвиг уровня альфа канала.</param>
        /// <returns>графический объект после обработки.</returns>
        public static Image AlphaChange(Image _Image, int _Alpha)
        {
            // Fully transparent pixels (A = 0) are skipped, so hidden areas stay hidden when alpha
            // is raised. Other pixels are clamped to 0..255, for example A = 200 with +100 gives
            // 255.
            Bitmap _BMP = new Bitmap(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    int _AlphaColor = TPixel.A;
                    if (_AlphaColor != 0) _AlphaColor += _Alpha;
                    if (_AlphaColor > 255) _AlphaColor = 255;
                    if (_AlphaColor < 0) _AlphaColor = 0;

                    _BMP.SetPixel(X, Y, Color.FromArgb(_AlphaColor, TPixel.R, TPixel.G, TPixel.B));
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Изменение уровня альфа канала.
        /// </summary>
        /// <param name="_Image">графический объект для обработки.</param>
        /// <param name="_Alpha">сдвиг уровня альфа канала.</param>
        /// <returns>графический объект после обработки.</returns>
        public static Image SetAlpha(Image _Image, int _Alpha)
        {
            // Every pixel gets the same alpha, including fully transparent ones. _Alpha must be in
            // 0..255, or Color.FromArgb throws.
            Bitmap _BMP = new Bitmap(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);
                    _BMP.SetPixel(X, Y, Color.FromArgb(_Alpha, TPixel.R, TPixel.G, TPixel.B));
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Смещение средней цветовой составляющей.
        /// </summary>
        /// <param name="_Image">графический объект для обработки.</param>
        /// <param name="_Colors">объект Color содержит 3 компонента (R, G, B), но складываем
        /// в функции только первый R, т.к. рисунок черно-белый и все три компонента совпадают.</param>
        /// <returns>графический объект после обработки.</returns>
        public static Image SetMainColor(Image _Image, System.Drawing.Color _Colors)
        {
            // The image is first averaged to gray, so R, G and B are equal and _CurTone equals
            // that gray level.
            Bitmap _BMP = (Bitmap)SetGray(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    int _CurTone = (TPixel.R + TPixel.G + TPixel.B) / 3;
                    if (_CurTone > 255) _CurTone = 255;
                    if (_CurTone < 0) _CurTone = 0;

                    // The colour is added to the gray tone and each channel is clamped. Example: a
                    // tone of 100 with colour (50,0,200) gives (150,100,255).
                    int _ColorR = _Colors.R + _CurTone;
                    int _ColorG = _Colors.G + _CurTone;
                    int _ColorB = _Colors.B + _CurTone;

                    if (_ColorR > 255) _ColorR = 255;
                    if (_ColorR < 0) _ColorR = 0;

                    if (_ColorG > 255) _ColorG = 255;
                    if (_ColorG < 0) _ColorG = 0;

                    if (_ColorB > 255) _ColorB = 255;
                    if (_ColorB < 0) _ColorB = 0;
                    
                    _BMP.SetPixel(X, Y, Color.FromArgb(TPixel.A, _ColorR, _ColorG, _ColorB));
                }
            }

            return _BMP;
        }

    
        /// <summary>
        /// Осветление картинки до максимума.
        /// </summary>
        /// <param name="_Image">графический объект для обработки.</param>
        /// <returns>графический объект после обработки.</returns>
        public static Image SetMaxBrightness(Image _Image)
        {
            Bitmap _BMP = new Bitmap(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;
            // MinTone is the smallest headroom to white of the red channel over all pixels. Only R
            // is read, so the method assumes a gray image.
            int MinTone = 255;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    int _CurTone = TPixel.R;

                    if (255 - _CurTone < MinTone) MinTone = 255 - _CurTone;
                }
            }


            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    // Each pixel is raised by the same amount, so the brightest pixel reaches 255.
                    // Example: if the brightest R is 200, then MinTone is 55 and 30 becomes 85. If
                    // any pixel is already white, nothing changes.
                    int _ColorR = TPixel.R + MinTone;
                    int _ColorG = TPixel.G + MinTone; ;
                    int _ColorB = TPixel.B + MinTone; ;

                    if (_ColorR > 255) _ColorR = 255;
                    if (_ColorR < 0) _ColorR = 0;

                    if (_ColorG > 255) _ColorG = 255;
                    if (_ColorG < 0) _ColorG = 0;

                    if (_ColorB > 255) _ColorB = 255;
                    if (_ColorB < 0) _ColorB = 0;

                    _BMP.SetPixel(X, Y, Color.FromArgb(TPixel.A, _ColorR, _ColorG, _ColorB));
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Перевод графического фрагмента в градации серого цвета
        /// </summary>
        /// <param name="_Image">ссылка на графический декскриптор</param>
        /// <returns>ссылка на обработанный графический декскриптор</returns>
        public static Image SetGray(Image _Image)
        {
            // A contrast of 0 leaves alpha unchanged.
            return GrayScale(_Image, 0);
        }

        /// <summary>
        /// Перевод графического фрагмента в градации серого цвета
        /// </summary>
        /// <param name="AImage">графический объект</param>
        /// <param name="AContrast">уровень контрастности</param>
        /// <returns>ссылка на обработанный графический объект</returns>
        public static Image GrayScale(Image AImage, int AContrast)
        {
            Bitmap Bmp = new Bitmap(AImage);

            int _Width = Bmp.Width;
            int _Height = Bmp.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = Bmp.GetPixel(X, Y);

                    // AContrast shifts alpha and not the colours. The result is clamped to 0..255.
                    int _AlphaColor = TPixel.A + AContrast;
                    if (_AlphaColor > 255) _AlphaColor = 255;
                    if (_AlphaColor < 0) _AlphaColor = 0;

                    // A plain average with equal weights, not a luminance formula. (255,0,0)
                    // becomes 85.
                    int _LineValueGray = (TPixel.R + TPixel.G + TPixel.B) / 3;
                    if (_LineValueGray > 255) _LineValueGray = 255;
                    if (_LineValueGray < 0) _LineValueGray = 0;

                    Color PixelColor = Color.FromArgb(_AlphaColor, _LineValueGray, _LineValueGray, _LineValueGray);

                    Bmp.SetPixel(X, Y, PixelColor);
                }
            }

            return (Image)Bmp;
        }

        /// <summary>
        /// Converts to gray and brightens by _Scale, clamped to 0..255. Fully transparent pixels
        /// are left untouched.
        /// </summary>
        public static Image ConvertToGrayScale(Image _Image, int _Scale)
        {
            Bitmap _BMP = new Bitmap(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    // Skipping A = 0 keeps whatever RGB is stored under transparent pixels.
                    if (TPixel.A > 0)
                    {
                        int _LineValueGray = (TPixel.R + TPixel.G + TPixel.B) / 3 + _Scale;
                        if (_LineValueGray > 255) _LineValueGray = 255;
                        if (_LineValueGray < 0) _LineValueGray = 0;

                        _BMP.SetPixel(X, Y, Color.FromArgb(TPixel.A, _LineValueGray, _LineValueGray, _LineValueGray));
                    }
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Изменить яркость каждой цветовой составляющей
        /// </summary>
        /// <param name="_Image">графический объект для обработки.</param>
        /// <param name="_Value">величина изменения яркости</param>
        /// <returns>графический объект после обработки.</returns>
        public static Image IntensityChange(Image _Image, int _Value)
        {
            Bitmap _BMP = new Bitmap(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    // _Value is added to each channel, and each channel is clamped on its own.
                    // Alpha is kept.
                    int _Red = TPixel.R + _Value;
                    int _Green = TPixel.G + _Value;
                    int _Blue = TPixel.B + _Value;

                    if (_Red > 255) _Red = 255;
                    if (_Red < 0) _Red = 0;

                    if (_Green > 255) _Green = 255;
                    if (_Green < 0) _Green = 0;

                    if (_Blue > 255) _Blue = 255;
                    if (_Blue < 0) _Blue = 0;

                    _BMP.SetPixel(X, Y, Color.FromArgb(TPixel.A, _Red, _Green, _Blue));
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Рассчитывает параметр Opacity в изображении и возвращает изображение
        /// заданной прозрачности.
        /// </summary>
        /// <param name="_Image">Исходное изображение</param>
        /// <param name="_Percent">Процент, используемый для сокращения 
        /// значения непрозрачности изображения, которое заданы в пикселях</param>
        public static Image Opacity(Image _Image, int _Percent)
        {
            Bitmap _BMP = new Bitmap(_Image);
            // Only 0..99 percent changes the image. 100 or more, or a negative value, returns an
            // unchanged copy.
            if ((_Percent < 100) && (_Percent >= 0))
            {
                int _Width = _BMP.Width;
                int _Height = _BMP.Height;
                int Y;
                int X;

                for (Y = 0; Y < _Height; Y++)
                {
                    for (X = 0; X < _Width; X++)
                    {
                        Color _Color = _BMP.GetPixel(X, Y);
                        // Integer arithmetic truncates. Example: A = 255 at 50% gives 127.
                        int _NewAlpha = _Color.A * _Percent / 100;
                        _BMP.SetPixel(X, Y,
                            Color.FromArgb(_NewAlpha, _Color.R, _Color.G, _Color.B));
                    }
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Изменяет уровень прозрачности.
        /// </summary>
        public static Image ChangeOpacity(Image _Image, int _Opacity)
        {
            Bitmap _BMP = new Bitmap(_Image);
            int _Width = _BMP.Width;
            int _Height = _BMP.Height;

            for (int Y = 0; Y < _Height; Y++)
            {
                for (int X = 0; X < _Width; X++)
                {
                    Color TPixel = _BMP.GetPixel(X, Y);

                    // Works like AlphaChange: fully transparent pixels stay at 0, and other pixels
                    // shift by _Opacity and are clamped.
                    int _AlphaColor = TPixel.A;
                    if (_AlphaColor != 0) _AlphaColor += _Opacity;
                    if (_AlphaColor > 255) _AlphaColor = 255;
                    if (_AlphaColor < 0) _AlphaColor = 0;

                    _BMP.SetPixel(X, Y, Color.FromArgb(_AlphaColor, TPixel.R, TPixel.G, TPixel.B));
                }
            }

            return _BMP;
        }

        /// <summary>
        /// Печать изображения, размещанного по центру страницы.
        /// Печатает по центру страницы изображение виде внедренного графического объекта (Bitmap)
        /// </summary>
        /// <param name="e">объект управления печатью страницы</param>
        /// <param name="AImg">графический формат (Bitmap) для печати</param>
        public static void Print(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Image AImg)
        {
            // By default the image fills the whole page. Each axis in which the image is smaller
            // is instead centred at its own size.
            int _Top = 0, _Left = 0;
            int _Width = e.PageBounds.Width, _Height = e.PageBounds.Height;

            // Если растр меньше страницы, его надо подогнать 
            // под размер страницы и разместит по середине.
            if (AImg.Width < e.PageBounds.Width)
            {
                // The centre offset uses VisibleClipBounds, while the fit test uses PageBounds. In
                // page units, a 400 px image on an 850-wide clip gets Left = 225.
                _Left = Convert.ToInt32((e.Graphics.VisibleClipBounds.Width - AImg.Width) / 2);
                _Width = AImg.Width;
            }

            if (AImg.Height < e.PageBounds.Height)
            {
                _Top = Convert.ToInt32((e.Graphics.VisibleClipBounds.Height - AImg.Height) / 2);
                _Height = AImg.Height;
            }

            Rectangle _Rect;

            // If only one axis is smaller, the other axis still stretches to the full page size.
            if ((AImg.Width < e.PageBounds.Width) || (AImg.Height < e.PageBounds.Height)) // Если растр меньше страницы
                _Rect = new Rectangle(_Left, _Top, _Width, _Height); // Подгоняет под размер страницы 
                                                                     // и размещает по середине.
            else
                _Rect = new Rectangle(0, 0, e.PageBounds.Width, e.PageBounds.Height);

            // Stretches an image larger than the page to PageBounds and ignores its aspect ratio.
            e.Graphics.DrawImage(AImg, _Rect);
        }

        /// <summary>
        /// Изменение размеров растрового изображения.
        /// </summary>
        /// <param name="OriginalFile">Фалй источника.</param>
        /// <param name="NewWidth">Новая ширина.</param>
        /// <param name="NewHeight">Новая высота.</param>
        public static Image ResizeImage(string OriginalFile, int NewWidth, int NewHeight)
        {
            // Returns null if the file is missing or either size is not positive.
            Image ret = null;
            if (File.Exists(OriginalFile) && (NewWidth > 0) && (NewHeight > 0))
            {
                // The file is disposed after the thumbnail is made, so the file lock is released
                // before the method returns.
                Image imgToResize = Image.FromFile(OriginalFile);
                // The image is stretched to exactly NewWidth x NewHeight, with no aspect-ratio
                // correction.
                ret = imgToResize.GetThumbnailImage(NewWidth, NewHeight, null, IntPtr.Zero);
                imgToResize.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Изменение размеров изображения.
        /// </summary>
        /// <param name="_Image">Исходное изображение.</param>
        /// <param name="_Size">Новый размер.</param>
        /// <returns>Новое изображение.</returns>
        public static Image ResizeImage(Image _Image, Size _Size) 
        {
            // Stretches to the given size. The Graphics object is not disposed here.
            Bitmap b = new Bitmap(_Size.Width, _Size.Height);
            Graphics g = Graphics.FromImage(b);

            g.DrawImage(_Image, new Rectangle(0, 0, _Size.Width, _Size.Height));
            g.Flush();
          
            return b;
        }

        /// <summary>
        /// Изменение размеров пропорционально в заданном прямоугольнике.
        /// </summary>
        /// <param name="_Image">Исходное изображение.</param>
        /// <param name="_Width">Максимальная ширина.</param>
        /// <param name="_Height">Максимальная высота.</param>
        /// <returns>Новое изображение.</returns>
        public static Image ResizeInRect(Image _Image, int _Width, int _Height)
        {
            // Images that already fit are kept at their own size and are not enlarged.
            int WIDTH = _Image.Width;
            int HEIGHT = _Image.Height;
            

            if (_Image.Width > _Width || _Image.Height > _Height)
            {
                if (WIDTH > HEIGHT)
                {
                    WIDTH = _Width;
                    // The height is scaled from the target width: a 400x200 image in a 100x300
                    // box gives 100 x 50.
                    HEIGHT = Convert.ToInt32((float)_Width * _Image.Height / _Image.Width);
                }
                else if (HEIGHT > WIDTH)
                {
                    WIDTH = Convert.ToInt32((float)_Width * _Image.Width / _Image.Height);
                    HEIGHT = _Height;
                }
                else
                {
                    WIDTH = _Width;
                    HEIGHT = _Height;
                }
            }

            // 24 bpp has no alpha channel, so transparent areas of the source come out black.
            Bitmap Bmp = new Bitmap(WIDTH, HEIGHT, PixelFormat.Format24bppRgb);

            using (Graphics g = Graphics.FromImage(Bmp))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;

                Point TOP_LEFT = new Point(0, 0);
                Size SIZE = new Size(WIDTH, HEIGHT);
                // A thumbnail at the exact target size is drawn 1:1. The thumbnail itself is not
                // disposed.
                g.DrawImage(_Image.GetThumbnailImage(WIDTH, HEIGHT, null, IntPtr.Zero), TOP_LEFT.X, TOP_LEFT.Y, SIZE.Width, SIZE.Height);
            }

            return Bmp;
        }

        /// <summary>
        /// Изменение размеров пропорционально в заданном прямоугольнике.
        /// </summary>
        /// <param name="_Image">Исходное изображение.</param>
        /// <param name="_Width">Максимальная ширина.</param>
        /// <param name="_Height">Максимальная высота.</param>
        /// <returns>Новое изображение.</returns>
        public static Image ResizeInRectangle(Image _Image, int _Width, int _Height)
        {
            // Same sizing rules as ResizeInRect, but the default 32 bpp ARGB bitmap keeps
            // transparency.
            int WIDTH = _Image.Width;
            int HEIGHT = _Image.Height;

            if (_Image.Width > _Width || _Image.Height > _Height)
            {
                if (WIDTH > HEIGHT)
                {
                    WIDTH = _Width;
                    HEIGHT = Convert.ToInt32((float)_Width * _Image.Height / _Image.Width);
                }
                else if (HEIGHT > WIDTH)
                {
                    WIDTH = Convert.ToInt32((float)_Width * _Image.Width / _Image.Height);
                    HEIGHT = _Height;
                }
                else
                {
                    WIDTH = _Width;
                    HEIGHT = _Height;
                }
            }

            Bitmap Bmp = new Bitmap(WIDTH, HEIGHT);

            using (Graphics g = Graphics.FromImage(Bmp))
            {
                g.DrawImage(_Image, new Rectangle(0, 0, WIDTH, HEIGHT));
                g.Flush();
            }

            return Bmp;
        }

        /// <summary>
        /// Заполнить прямоугольную область фоновым изображения
        /// Изображение заполняет заданную область не растягиваясь.
        /// </summary>
        public static Image DrawRectTile(Image aImage, Size aSize)
        {
            Bitmap B = new Bitmap(aSize.Width, aSize.Height);
            Graphics G = Graphics.FromImage(B);

            // The division is integer division, so Ceiling has no effect. Looping up to and
            // including LoopX and LoopY adds one extra tile, which covers the remainder. Example:
            // 250/100 = 2, and tiles 0..2 cover 300 px. A zero image width or height throws.
            int LoopX = (int)Math.Ceiling((decimal)(aSize.Width / aImage.Width));
            int LoopY = (int)Math.Ceiling((decimal)(aSize.Height / aImage.Height));

            for (int i = 0; i <= LoopX; i++)
                for (int j = 0; j <= LoopY; j++)
                {
                    // Tiles past the edge are clipped by the bitmap bounds.
                    G.DrawImage(aImage, new Rectangle(i * aImage.Width, j * aImage.Height, aImage.Width, aImage.Height));
                }

            G.Flush();

            return B;
        }

        /// <summary>
        /// Загрузка изображения из файла.
        /// </summary>
        /// <param name="filename">Файл с графикой.</param>
        /// <returns>Объект изображения.</returns>
        public static Image ImageFromFile(string filename)
        {
            try
            {
                // The image is copied through a JPEG memory stream, so the file is released at
                // once. Transparency is lost. Any failure returns null.
                Bitmap tempBmp = new Bitmap(filename);
                MemoryStream ms = new MemoryStream();
                tempBmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                tempBmp.Dispose();

                // GDI+ needs the stream for a streamed image's lifetime, so the returned image is
                // a copy made before the stream is disposed.
                Image img;
                using (Image streamImg = Image.FromStream(ms)) img = new Bitmap(streamImg);
                ms.Dispose();
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Сохранить изображения как файл.
        /// </summary>
        /// <param name="aImage">Объект изображения.</param>
        /// <param name="filename">Локальное имя файла.</param>
        public static bool ImageToFile(Image aImage, string filename)
        {
            try
            {
                // Saves a copy as JPEG whatever the file extension. Any failure returns false.
                Image image = new Bitmap(aImage);
                image.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
                image.Dispose();
                image = null;
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Проверка графического файла на одноцветность (не правильный цвет фона может вызвать паталогию одна точка).
        /// </summary>
        /// <param name="aImage">Объект изображения.</param>
        /// <param name="aColor">Объект цвета.</param>
        /// <returns>Признак одноцветности всего изображения.</returns>
        public static bool IsMonochrome(Image aImage, Color aColor)
        {
            // Compares ARGB values, so a named colour such as Color.White equals the same ARGB
            // read back by GetPixel.
            bool FResult = true;
            Bitmap B = new Bitmap(aImage);
            for (int i = 0; i < B.Height; i++)
                for (int j = 0; j < B.Width; j++) 
                    if (B.GetPixel(j, i).ToArgb() != aColor.ToArgb())
                    {
                        FResult = false;
                        // break leaves only the inner loop. The outer loop keeps scanning, but the
                        // result stays false.
                        break;
                    }
            return FResult;
        }
    }
}
