// Stand-in for DevExpress.Utils' ImageCollection and its serializable ImageCollectionStreamer
// (what a form's resources hold): the images travel as one byte[] "Data" of PNGs, each preceded
// by its length, after the count.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;

namespace DevExpress.Utils
{
    public class ImageCollection
    {
        public ImageCollection() { Images = new List<Image>(); }
        public List<Image> Images { get; private set; }
    }

    [Serializable]
    public class ImageCollectionStreamer : ISerializable
    {
        [NonSerialized] readonly ImageCollection m_cImages;

        public ImageCollectionStreamer(ImageCollection cImages) { m_cImages = cImages; }

        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context)
        {
            m_cImages = new ImageCollection();
            using (BinaryReader r = new BinaryReader(new MemoryStream((byte[])info.GetValue("Data", typeof(byte[])))))
            {
                int n = r.ReadInt32();
                for (int i = 0; i < n; i++)
                    m_cImages.Images.Add(new Bitmap(new MemoryStream(r.ReadBytes(r.ReadInt32()))));
            }
        }

        public ImageCollection ImageCollection { get { return m_cImages; } }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            MemoryStream ms = new MemoryStream();
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                w.Write(m_cImages.Images.Count);
                foreach (Image img in m_cImages.Images)
                {
                    MemoryStream png = new MemoryStream();
                    img.Save(png, ImageFormat.Png);
                    w.Write((int)png.Length);
                    w.Write(png.ToArray());
                }
            }
            info.AddValue("Data", ms.ToArray());
        }
    }
}
