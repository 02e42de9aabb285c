using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace RalreMex.Common.Shared.Properties
{
    /// <summary>
    /// The shared resources the program's parts read by name. The original images and sound are
    /// not in the source, so each image is a blank 16x16 placeholder and the warning beep is a
    /// short silent WAV. Each read returns a new object, as a designer-made resource class does.
    /// </summary>
    public class Resources
    {
        static Bitmap Blank() => new Bitmap(16, 16);

        // Order status icons.
        public static Bitmap PROCESS_PROCESSING => Blank();
        public static Bitmap PROCESS_RIGHT => Blank();
        public static Bitmap PROCESS_WRONG => Blank();
        public static Bitmap PROCESS_READY => Blank();
        public static Bitmap delivery => Blank();
        public static Bitmap return_box => Blank();
        public static Bitmap alarm => Blank();

        // Marketplace icons.
        public static Bitmap n1111 => Blank();
        public static Bitmap trendsmll => Blank();
        public static Bitmap akakceSmall => Blank();
        public static Bitmap hepsiburadasmall => Blank();
        public static Bitmap global_market_icon => Blank();
        public static Bitmap cicekPNG => Blank();
        public static Bitmap gg => Blank();
        public static Bitmap rgssmall => Blank();

        // Bank logos.
        public static Bitmap AK => Blank();
        public static Bitmap ALBR => Blank();
        public static Bitmap DNZ => Blank();
        public static Bitmap EKB => Blank();
        public static Bitmap FNNS => Blank();
        public static Bitmap GRNT => Blank();
        public static Bitmap HLK => Blank();
        public static Bitmap IS => Blank();
        public static Bitmap KVT => Blank();
        public static Bitmap SKR => Blank();
        public static Bitmap TEB => Blank();
        public static Bitmap TRF => Blank();
        public static Bitmap VKF => Blank();
        public static Bitmap VKFB => Blank();
        public static Bitmap YKB => Blank();
        public static Bitmap ZIR => Blank();
        public static Bitmap ZKB => Blank();

        /// <summary>
        /// Warning sound for SoundPlayer: 0.1 s of silence, 8 kHz 8-bit mono PCM.
        /// </summary>
        public static Stream beepwarn
        {
            get
            {
                var ms = new MemoryStream();
                var w = new BinaryWriter(ms);
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 800); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(800); w.Write(Enumerable.Repeat((byte)128, 800).ToArray());
                ms.Position = 0;
                return ms;
            }
        }
    }
}
