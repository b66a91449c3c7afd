/*
 * Tests a page that writes a thumbnail of an uploaded photo into a Thumb subfolder and reports the
 * outcome in a paragraph, and also tests the static sizing method behind it. Each test instance
 * creates a uniquely named folder under UploadFiles in the shared site's directory, then deletes
 * it with its contents, so tests never share files.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace PelnoTec.Tests
{
    [Collection("site")]
    public class UploadThumbPhotoTests : IDisposable
    {
        private readonly Site site;
        private readonly string folder = "test" + Guid.NewGuid().ToString("N");
        private readonly string folderPath;

        public UploadThumbPhotoTests(Site site)
        {
            this.site = site;
            folderPath = Path.Combine(site.Path, "UploadFiles", folder);
            Directory.CreateDirectory(folderPath);
        }

        public void Dispose()
        {
            Directory.Delete(folderPath, true);
        }

        private string Get(string t, string b)
        {
            string page = site.Client.GetStringAsync("UploadThumbPhoto.aspx?t=" + Uri.EscapeDataString(t) + "&b=" + Uri.EscapeDataString(b)).Result;
            // The result message is the text between the par1 opening tag and the next closing p
            // tag.
            int start = page.IndexOf("<p id=\"par1\">") + "<p id=\"par1\">".Length;
            return page.Substring(start, page.IndexOf("</p>", start) - start);
        }

        [Fact]
        public void WritesThumbnailFittedWithin400By220()
        {
            using (var image = new Bitmap(800, 600))
                image.Save(Path.Combine(folderPath, "a.png"), System.Drawing.Imaging.ImageFormat.Png);

            // 800x600 scaled to fit 400x220 is bound by height: 800 * 220 / 600 is about 293.3,
            // expected as 293.
            Assert.Equal("success", Get(folder, "a.png"));
            using (var thumb = Image.FromFile(Path.Combine(folderPath, "Thumb", "a.png")))
                Assert.Equal(new Size(293, 220), thumb.Size);
        }

        [Fact]
        public void MissingPhotoIsReported()
        {
            Assert.Equal("photo does not exists", Get(folder, "none.png"));
        }

        [Fact]
        public void NameOrFolderLeadingOutOfUploadFilesFailsAndWritesNothing()
        {
            File.WriteAllText(Path.Combine(folderPath, "x.png"), "");
            // One request has a folder that climbs out of UploadFiles, the other a name that does.
            Assert.Equal("failure", Get(folder + "/..", "../Web.config"));
            Assert.Equal("failure", Get("../..", "x.png"));
            Assert.False(Directory.Exists(Path.Combine(folderPath, "Thumb")));
        }

        [Fact]
        public void ImageWithinBothBoundsKeepsItsSize()
        {
            using (var image = new Bitmap(200, 100))
                Assert.Equal(new Size(200, 100), UploadThumbPhoto.GetThumbnailImage(image, new Size(400, 220)).Size);
        }

        [Fact]
        public void ImageLimitedByHeightFirstFitsTheHeight()
        {
            // 300 * 220 / 600 gives width 110, well under 400.
            using (var image = new Bitmap(300, 600))
                Assert.Equal(new Size(110, 220), UploadThumbPhoto.GetThumbnailImage(image, new Size(400, 220)).Size);
        }
    }
}
