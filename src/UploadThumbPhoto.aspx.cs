/*
 * Builds a resized copy of an uploaded image on page load, taking the file name from request value
 * b and the subfolder under ~/UploadFiles from value t. The three paths are resolved and checked
 * to stay inside their folders before any file is touched. The source is then loaded, shrunk by
 * GetThumbnailImage to fit 400 by 220, and saved in the subfolder's Thumb directory, replacing a
 * file of the same name. The outcome is reported only as text in par1; without both request values
 * the page sets nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

namespace PelnoTec
{
    public partial class UploadThumbPhoto : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl par1;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Request[...] searches the query string, form, cookies and server variables, so b and
            // t may arrive by GET or POST.
            if (Request["b"] != null && Request["t"] != null)
            {
                try
                {
                    var filename = Request["b"];
                    var dirname = Request["t"];
                    var uploadRoot = System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/");
                    var photoFolder = System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/");
                    var thumbFolder = System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/Thumb/");
                    // GetFullPath collapses .. segments before comparing: with t = a and b =
                    // ..\x.jpg the photo path resolves to UploadFiles\x.jpg, outside
                    // UploadFiles\a\, so the page reports failure without reading or writing
                    // anything.
                    if (!IsInsideFolder(photoFolder, uploadRoot)
                        || !IsInsideFolder(photoFolder + filename, photoFolder)
                        || !IsInsideFolder(thumbFolder + filename, thumbFolder))
                    {
                        par1.InnerText = "failure";
                        return;
                    }
                    if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/") + filename))
                    {
                        var image = System.Drawing.Image.FromFile(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/" + filename));
                        Size thumbNailSize = new Size(400, 220);
                        var myThumb = GetThumbnailImage(image, thumbNailSize);
                        bool folderExists = System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/Thumb/"));
                        if (!folderExists)
                            System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/Thumb/"));
                        // An older thumbnail of the same name is removed first, so the saved one
                        // replaces it.
                        if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/Thumb/") + filename))
                        {
                            System.IO.File.Delete(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/Thumb/") + filename);
                        }
                        // Saving with image.RawFormat keeps the source's encoding, so a PNG source
                        // gives a PNG thumbnail under the same name.
                        myThumb.Save(System.Web.HttpContext.Current.Server.MapPath("~/UploadFiles/" + dirname + "/Thumb/" + filename), image.RawFormat);
                        myThumb.Dispose();
                        // Image.FromFile keeps the source file locked until this Dispose releases
                        // it.
                        image.Dispose();
                        par1.InnerText = "success";
                    }
                    else
                    {
                        par1.InnerText = "photo does not exists";
                    }
                }
                catch
                {
                    // Any exception, such as a file that is not a readable image, ends in the same
                    // failure text and is not rethrown.
                    par1.InnerText = "failure";
                }
            }
        }


        private static bool IsInsideFolder(string path, string folder)
        {
            string fullPath = System.IO.Path.GetFullPath(path);
            // The folder is normalised to end in exactly one separator so a sibling such as
            // UploadFiles2 does not pass as inside UploadFiles; case is ignored, as in Windows
            // paths.
            string fullFolder = System.IO.Path.GetFullPath(folder).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Shrinks to fit within the box keeping aspect ratio and never enlarges. Example
        /// with 400x220: an 800x600 image scales to 400x300, height exceeds 220, so it becomes 220
        /// high and 293 wide.
        /// </summary>
        public static System.Drawing.Image GetThumbnailImage(System.Drawing.Image OriginalImage, System.Drawing.Size ThumbSize)
        {
            //'obtaining original image dimensions   
            int thumbMaxWidth = ThumbSize.Width;
            int thumbMaxHeight = ThumbSize.Height;
            int originalWidth = OriginalImage.Width;
            int originalHeight = OriginalImage.Height;
            int heightScaled, widthScaled;
            double factor;

            // Width is checked first: the width is pinned and the height follows the aspect ratio,
            // and only if that height still overflows is the height pinned instead. Casting to int
            // truncates, so fractional pixels are dropped.
            if (originalWidth > thumbMaxWidth)
            {
                widthScaled = thumbMaxWidth;
                factor = (double)originalHeight / originalWidth;
                heightScaled = (int)(widthScaled * factor);
                if (heightScaled > thumbMaxHeight)
                {
                    heightScaled = thumbMaxHeight;
                    factor = (double)originalWidth / originalHeight;
                    widthScaled = (int)(heightScaled * factor);
                }
            }
            else if (originalHeight > thumbMaxHeight)
            {
                // Reached only when the width already fits; for 300x600 the height becomes 220 and
                // the width 220 * 0.5 = 110.
                heightScaled = thumbMaxHeight;
                factor = (double)originalWidth / originalHeight;
                widthScaled = (int)(heightScaled * factor);
                if (widthScaled > thumbMaxWidth)
                {
                    widthScaled = thumbMaxWidth;
                    factor = (double)originalHeight / originalWidth;
                    heightScaled = (int)(widthScaled * factor);
                }
            }
            else
            {
                // An image already within the box keeps its size, so the result is a same-size
                // copy.
                widthScaled = originalWidth;
                heightScaled = originalHeight;
            }

            //created a new Bitmap of smaller size
            Bitmap bitMap = new Bitmap(widthScaled, heightScaled);
            Graphics g = Graphics.FromImage(bitMap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, widthScaled, heightScaled);
            // Drawing the whole source pixel rectangle into the smaller target rectangle does the
            // scaling; the Graphics is disposed here, but the bitmap is returned for the caller to
            // save and dispose.
            g.DrawImage(OriginalImage, rect, 0, 0, originalWidth, originalHeight, System.Drawing.GraphicsUnit.Pixel);
            g.Dispose();

            return bitMap;
        }
    }
}
