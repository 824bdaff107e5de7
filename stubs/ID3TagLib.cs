// Working replacement for the ID3TagLib library, which no registry serves: the ID3v2 frames of
// a file, read by TagLibSharp.
using System.Collections.Generic;

namespace ID3TagLib
{
    public class ID3File
    {
        public ID3File(string path)
        {
            ID3v2Tag = new ID3v2Tag();
            using (TagLib.File file = TagLib.File.Create(path, TagLib.ReadStyle.None))
            {
                TagLib.Id3v2.Tag tag = file.GetTag(TagLib.TagTypes.Id3v2) as TagLib.Id3v2.Tag;
                if (tag != null)
                {
                    foreach (TagLib.Id3v2.Frame frame in tag.GetFrames())
                    {
                        string id = frame.FrameId.ToString();
                        bool text = frame is TagLib.Id3v2.TextInformationFrame || frame is TagLib.Id3v2.CommentsFrame;
                        ID3v2Tag.Frames.Add(text ? new TextFrame(id, frame.ToString()) : new Frame(id));
                    }
                }
            }
        }

        public ID3v2Tag ID3v2Tag { get; private set; }
    }

    public class ID3v2Tag
    {
        public ID3v2Tag()
        {
            Frames = new FrameList();
        }

        public FrameList Frames { get; private set; }
    }

    public class FrameList
    {
        readonly List<Frame> frames = new List<Frame>();

        public int Count
        {
            get { return frames.Count; }
        }

        /// <summary>
        /// The first frame with this id ("COMM", "TALB"), or null when the tag has none.
        /// </summary>
        public Frame this[string id]
        {
            get { return frames.Find(f => f.ID == id); }
        }

        internal void Add(Frame frame)
        {
            frames.Add(frame);
        }
    }

    public class Frame
    {
        public Frame(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
    }

    public class TextFrame : Frame
    {
        public TextFrame(string id, string text) : base(id)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
