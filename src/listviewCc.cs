/*
 * Extends ListView with lookup and removal by item text, a tiled background in two colors, and
 * rows filled from imgInfo values. Each row's columns are name, size in KB, width x height, and
 * path. The detail view's columns must follow that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cc
{
    public class ListViewCc : ListView
    {
        public bool isHave(string itemText)
        {
            if (this.Items.Count == 0)
            {
                return false;
            }
            else
            {
                // Matching is a case-insensitive whole-text match from index 0, so "cat" does not
                // find an item named "category".
                if (this.FindItemWithText(itemText, false, 0, false) == null)
                    return false;
                else
                    return true;
            }
        }
        public bool Del(string itemText)
        {
            if (this.Items.Count == 0)
            {
                return false;
            }
            else
            {
                // Matched as in isHave; false when no item has that text.
                ListViewItem item = this.FindItemWithText(itemText, false, 0, false);
                this.Items.Remove(item);
                return item != null;
            }

        }
        
        public void setItemsBack(int height,System.Drawing.Color color1,System.Drawing.Color color2)
        {
            ImageList il = new ImageList();
            // The 1-pixel-wide image list exists only to set each row's height to height pixels.
            il.ImageSize = new System.Drawing.Size(1, height);
            this.SmallImageList = il;
            this.BackgroundImageTiled = true;
            //定义Bitmap对象属性值
            System.Drawing.Bitmap objIMG = new System.Drawing.Bitmap(1, height * 2 + 2);
            //定义Graphics
            System.Drawing.Graphics objGraphics = System.Drawing.Graphics.FromImage(objIMG);

            // Each band is height+1 pixels. With height 20, the 42-px bitmap holds color1 for 21
            // px and then color2 for 21 px. The second fill reaches past the bitmap and is clipped
            // at its edge.
            objGraphics.FillRectangle(new System.Drawing.SolidBrush(color1), 0, 0, 1, height + 1);
            objGraphics.FillRectangle(new System.Drawing.SolidBrush(color2), 0, height + 1, 1, (height + 1) * 2);


            this.BackgroundImage = objIMG;
        }

        public void addImgInfo(List<imgInfo> imgInfos)
        {
            ListViewItem item;
            foreach (imgInfo imgInfo in imgInfos)
            {
                item = new ListViewItem(imgInfo.imgName);
                // The size in bytes is divided by 1024 and rounded to 2 decimals, so 1536 bytes
                // shows as "1.5KB". The dimensions show as, for example, "800x600".
                item.SubItems.AddRange(new string[] { (Math.Round(imgInfo.imgSize / 1024.0, 2) + "KB"), (imgInfo.imgWidth + "x" + imgInfo.imgHeight), imgInfo.imgPath });
                this.Items.Add(item);
            }
        }
        public void addImgInfo(imgInfo aImgInfo)
        {
            ListViewItem item;
                item = new ListViewItem(aImgInfo.imgName);
                // The column layout is the same as in the list overload.
                item.SubItems.AddRange(new string[] { (Math.Round(aImgInfo.imgSize / 1024.0, 2) + "KB"), (aImgInfo.imgWidth + "x" + aImgInfo.imgHeight), aImgInfo.imgPath });
                this.Items.Add(item);
            
        }

    }
}
