/*
 * Cuts one picture into a grid of tiles, saves each tile as its own file, and writes an HTML page
 * that lists the tiles. The page is built from a template whose [tr], [td], [/td] and [/tr]
 * markers mark the header, row, cell and footer text. imgfenge works out the tile size and the
 * grid, then walks rows and columns. For each cell it adds the template text and calls Creatpic,
 * which copies that rectangle into a new bitmap and saves it. All output goes into a folder named
 * after the source file, under the save path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;

namespace cc
{
    class ccfenge
    {
        public void imgfenge(string imagePath, int widthCount, int heightCount, string htmltems, String ImgSavePath)
        {
            // The name is the text after the last separator and the extension is the text after
            // the last dot, so "C:\p\a.b.png" gives "a.b.png", ".png" and "a.b".
            String ImgName = imagePath.Split(Path.DirectorySeparatorChar)[imagePath.Split(Path.DirectorySeparatorChar).Length - 1];
            String ImgExten = "." + ImgName.Split('.')[ImgName.Split('.').Length - 1];
            String ImgNameNoExten = ImgName.Remove(ImgName.Length - ImgExten.Length);

            // The save path is joined to the name without adding a separator, so it must end with
            // one. For example, "D:\out\" and "a.png" give the folder "D:\out\a.png\".
            String Imgfilepath = ImgSavePath + ImgName + Path.DirectorySeparatorChar;

            Image sourceImage = null;
            try
            {
                if (!System.IO.Directory.Exists(Imgfilepath))//判断目录是否存在
                    System.IO.Directory.CreateDirectory(Imgfilepath);//创建目录
                sourceImage = Image.FromFile(imagePath);
                // The tile size rounds up so that the given count covers the whole image. For
                // example, 100 px split into 3 columns gives 34 px tiles.
                int ChunWidth = (int)Math.Ceiling(sourceImage.Width * 1.0 / widthCount);
                int ChunHeight = (int)Math.Ceiling(sourceImage.Height * 1.0 / heightCount);

                // With cbType 1 the counts become the tile sizes, and the computed sizes go into
                // the counts only for a moment, because the next lines recompute the counts.
                if (ccDefault.cbType == 1)
                {
                    int Tem = ChunWidth;
                    ChunWidth = widthCount;
                    widthCount = Tem;
                    Tem = ChunHeight;
                    ChunHeight = heightCount;
                    heightCount = Tem;
                }
                // As many tiles as the rounded-up size needs to cover the image, so none starts past
                // its edge: 40 across 100 px gives 3 px tiles, 34 of them.
                widthCount = (int)Math.Ceiling(sourceImage.Width * 1.0 / ChunWidth);
                heightCount = (int)Math.Ceiling(sourceImage.Height * 1.0 / ChunHeight);

                StringBuilder HtmlBuilder = new StringBuilder();
                // The four markers must all be present and in this order. If one is missing,
                // IndexOf returns -1 and Substring throws, and the catch below reports the error.
                // The text before [tr] is written once, as the header.
                HtmlBuilder.Append(htmltems.Substring(0, htmltems.IndexOf("[tr]")));
                HtmlBuilder.Append(Environment.NewLine);
                for (int i = 0; i < heightCount; i++)
                {
                    // The text between [tr] and [td] opens each row.
                    HtmlBuilder.Append(htmltems.Substring(htmltems.IndexOf("[tr]") + 4, htmltems.IndexOf("[td]") - htmltems.IndexOf("[tr]") - 4)); HtmlBuilder.Append(Environment.NewLine);
                    for (int j = 0; j < widthCount; j++)
                    {
                        // The row index comes first and the column second, so the third row's
                        // first tile of "a.png" is named "a_2x0.png".
                        string picName = string.Format("{0}_{1}{2}", ImgNameNoExten, (i + "x" + j), ImgExten);
                        // The text between [td] and [/td] is repeated for each tile, with
                        // {picName} replaced by that tile's file name.
                        String itemText = htmltems.Substring(htmltems.IndexOf("[td]") + 4, htmltems.IndexOf("[/td]") - htmltems.IndexOf("[td]") - 4).Replace("{picName}", picName);
                        HtmlBuilder.Append(itemText); HtmlBuilder.Append(Environment.NewLine);
                        int x = j * ChunWidth;
                        int y = i * ChunHeight;
                        // Edge tiles are shrunk to what is left of the image.
                        int cwidth = x + ChunWidth > sourceImage.Width ? sourceImage.Width - x : ChunWidth;
                        int cheight = y + ChunHeight > sourceImage.Height ? sourceImage.Height - y : ChunHeight;

                        Creatpic(sourceImage, new Rectangle(x, y, cwidth, cheight), Imgfilepath + picName);
                    }
                    // The text between [/td] and [/tr] closes each row. The text after [/tr],
                    // written once after the loop, is the footer.
                    HtmlBuilder.Append(htmltems.Substring(htmltems.IndexOf("[/td]") + 5, htmltems.IndexOf("[/tr]") - htmltems.IndexOf("[/td]") - 5)); HtmlBuilder.Append(Environment.NewLine);
                }
                HtmlBuilder.Append(htmltems.Substring(htmltems.IndexOf("[/tr]") + 5));

                String HtmlpathFilename = Imgfilepath + Path.DirectorySeparatorChar + ImgNameNoExten + ".html";
                // FileMode.Create replaces a page left by an earlier run. The page is encoded as
                // GB2312.
                FileStream HtmlFile = new FileStream(HtmlpathFilename, FileMode.Create, FileAccess.ReadWrite);
                StreamWriter HtmlWriter = new StreamWriter(HtmlFile, System.Text.Encoding.GetEncoding("gb2312"));
                HtmlWriter.Write(HtmlBuilder.ToString());
                HtmlWriter.Flush();
                HtmlWriter.Close();
                HtmlFile.Close();

                sourceImage.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception with the original as its inner
                // exception, once the source image is released.
                if (sourceImage != null) sourceImage.Dispose();
                throw new Exception(ex.Message, ex);
            }

        }

        private void Creatpic(Image inputImg, Rectangle rect, String filefullname)
        {
            // The tile bitmap is exactly the size of the rectangle and is always 24-bit RGB.
            Bitmap SmallImg = new Bitmap(rect.Width, rect.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics SmallImgGraphics = Graphics.FromImage(SmallImg);
            // The source region is drawn into the whole tile at the same size, so each pixel is
            // copied 1:1 from the offset of rect.
            SmallImgGraphics.DrawImage(inputImg, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            SmallImgGraphics.Save();
            SmallImgGraphics.Dispose();

            // jpg, jpe and jpeg are saved as JPEG and bmp as BMP; any other extension keeps the
            // source picture's own format.
            String fileext = filefullname.Split('.')[filefullname.Split('.').Length - 1].ToLower();
            switch (fileext)
            {
                case "jpg": case "jpe": case "jpeg":
                    SmallImg.Save(filefullname, System.Drawing.Imaging.ImageFormat.Jpeg); break;
                case "bmp": SmallImg.Save(filefullname, System.Drawing.Imaging.ImageFormat.Bmp); break;
                default: SmallImg.Save(filefullname, inputImg.RawFormat); break;
            }
            SmallImg.Dispose();
        }
    }
}
