/*
 * Turns one row of handset specification text into a fixed record of that model's screen size,
 * popularity and supported formats. The constructor reads every column by position, parses numbers
 * and booleans, and splits the resolution text into height and width. Any parse failure aborts
 * construction, so no partly filled object is returned. All fields are readonly and only getters
 * are exposed, so a record never changes after it is built, and ToString returns the manufacturer
 * and model text prepared once in the constructor.
 */
using System;

namespace welveRo
{
    /// <summary>
    /// Capability record for one handset model, built from one parsed row of text fields.
    /// </summary>
    public class fmContentMatching
    {
        private readonly bool aac;
        private readonly bool amr;
        private readonly bool bmp;
        private readonly bool btapi;
        private readonly bool cdlc10;
        private readonly bool cdlc11;
        private readonly bool gif;
        private readonly bool gifanimated;
        /// <summary>
        /// Taken from the part of the resolution text before the 'x'.
        /// </summary>
        private readonly int height;
        private readonly bool jpg;
        private readonly bool midimonophonic;
        private readonly bool midipolyphonic;
        private readonly bool midp1;
        private readonly bool midp2;
        private readonly bool mov;
        private readonly bool mp3;
        private readonly bool mp4;
        private readonly bool png;
        /// <summary>
        /// Parsed as an integer; the class only stores it and does not rank or compare records by
        /// it.
        /// </summary>
        private readonly int popularity;
        private readonly bool qcif;
        private readonly bool realmedia10;
        private readonly bool realmedia8;
        private readonly bool realmedia9;
        private readonly bool sqcif;
        private readonly bool svgt11;
        private readonly bool svgt11plus;
        private readonly bool threegpp;
        private readonly bool tiff;
        private readonly bool wav;
        /// <summary>
        /// Taken from the part of the resolution text after the 'x'.
        /// </summary>
        private readonly int width;
        private readonly bool wmv;
        /// <summary>
        /// These empty initializers are always overwritten by the constructor, the only one the
        /// class has.
        /// </summary>
        private readonly string flashlite = "";
        private readonly string manufacturer = "";
        private readonly string manufmodelstr = "";
        private readonly string model = "";
        private readonly string resolution = "";

        /// <summary>
        /// The spec array needs at least 33 entries in this fixed column order; fewer throws
        /// IndexOutOfRangeException and a bad number or boolean text throws FormatException.
        /// </summary>
        public fmContentMatching(string[] spec)
        {
            // A null spec array throws NullReferenceException here, before any field is set; a
            // null manufacturer or model is treated as empty by the concatenation below, leaving a
            // leading or trailing space in the combined text.
            this.manufacturer = spec[0];
            this.model = spec[1];
            // ToString returns this combined text, so lists show "Manufacturer Model".
            this.manufmodelstr = this.manufacturer + " " + this.model;
            this.resolution = spec[2];
            // Resolution must contain a lowercase 'x'; without it IndexOf returns -1 and Substring
            // throws. The part before 'x' is stored as Height and the part after as Width, so
            // "176x208" gives Height 176, Width 208.
            int xIndex = this.resolution.IndexOf('x');
            // Convert.ToInt32 parses with the current culture and tolerates surrounding spaces, so
            // a height text of " 176 " is accepted.
            this.height = Convert.ToInt32(this.resolution.Substring(0, xIndex));
            // The length argument covers everything after the 'x': for "176x208", xIndex is 3 and
            // the length is 7 - 3 - 1 = 3, giving "208". A text ending in 'x' leaves an empty
            // string and throws FormatException. Only the first 'x' splits, so "1x2x3" yields a
            // width text "2x3", which also throws.
            this.width = Convert.ToInt32(this.resolution.Substring(xIndex + 1, (this.resolution.Length - xIndex) - 1));
            // Convert.ToInt32 returns 0 for a null entry rather than throwing, so a missing
            // popularity value reads as 0.
            this.popularity = Convert.ToInt32(spec[3]);
            // Boolean columns accept only "True" or "False" in any case, as Convert.ToBoolean
            // parses them; a null entry gives false.
            this.bmp = Convert.ToBoolean(spec[4]);
            this.gifanimated = Convert.ToBoolean(spec[5]);
            this.jpg = Convert.ToBoolean(spec[6]);
            this.png = Convert.ToBoolean(spec[7]);
            this.tiff = Convert.ToBoolean(spec[8]);
            this.svgt11 = Convert.ToBoolean(spec[9]);
            this.svgt11plus = Convert.ToBoolean(spec[10]);
            this.gif = Convert.ToBoolean(spec[11]);
            this.realmedia8 = Convert.ToBoolean(spec[12]);
            this.realmedia9 = Convert.ToBoolean(spec[13]);
            this.realmedia10 = Convert.ToBoolean(spec[14]);
            this.threegpp = Convert.ToBoolean(spec[15]);
            this.mp4 = Convert.ToBoolean(spec[16]);
            this.wmv = Convert.ToBoolean(spec[17]);
            this.mov = Convert.ToBoolean(spec[18]);
            this.qcif = Convert.ToBoolean(spec[19]);
            this.sqcif = Convert.ToBoolean(spec[20]);
            this.cdlc10 = Convert.ToBoolean(spec[21]);
            this.cdlc11 = Convert.ToBoolean(spec[22]);
            this.midp1 = Convert.ToBoolean(spec[23]);
            this.midp2 = Convert.ToBoolean(spec[24]);
            this.btapi = Convert.ToBoolean(spec[25]);
            this.wav = Convert.ToBoolean(spec[26]);
            this.midimonophonic = Convert.ToBoolean(spec[27]);
            this.midipolyphonic = Convert.ToBoolean(spec[28]);
            this.amr = Convert.ToBoolean(spec[29]);
            this.aac = Convert.ToBoolean(spec[30]);
            this.mp3 = Convert.ToBoolean(spec[31]);
            // Flash Lite support is kept as free text, not a boolean.
            this.flashlite = Convert.ToString(spec[32]);
        }

        /// <summary>
        /// Manufacturer and Model return the first two columns as given, with no trimming or case
        /// change.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return this.manufacturer;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        public string Resolution
        {
            get
            {
                return this.resolution;
            }
        }

        /// <summary>
        /// Height and Width are the two numbers of Resolution in its own order, first then second.
        /// </summary>
        public int Height
        {
            get
            {
                return this.height;
            }
        }

        public int Width
        {
            get
            {
                return this.width;
            }
        }

        public int Popularity
        {
            get
            {
                return this.popularity;
            }
        }

        /// <summary>
        /// Each boolean getter from here to MP3 returns one column parsed in the constructor, BMP
        /// being column 4 and MP3 column 31; their order matches the constructor, not the alphabet.
        /// </summary>
        public bool BMP
        {
            get
            {
                return this.bmp;
            }
        }

        public bool GIFAnimated
        {
            get
            {
                return this.gifanimated;
            }
        }

        public bool JPG
        {
            get
            {
                return this.jpg;
            }
        }

        public bool PNG
        {
            get
            {
                return this.png;
            }
        }

        public bool TIFF
        {
            get
            {
                return this.tiff;
            }
        }

        public bool SVGT11
        {
            get
            {
                return this.svgt11;
            }
        }

        public bool SVGT11Plus
        {
            get
            {
                return this.svgt11plus;
            }
        }

        /// <summary>
        /// GIF comes from column 11 and GIFAnimated from column 5; the code does not derive either
        /// from the other, so a row may set them independently.
        /// </summary>
        public bool GIF
        {
            get
            {
                return this.gif;
            }
        }

        public bool RealMedia8
        {
            get
            {
                return this.realmedia8;
            }
        }

        public bool RealMedia9
        {
            get
            {
                return this.realmedia9;
            }
        }

        public bool RealMedia10
        {
            get
            {
                return this.realmedia10;
            }
        }

        /// <summary>
        /// ThreeGPP, MP4, WMV and MOV are separate columns 15 to 18, read independently of the QCIF
        /// and SQCIF flags in columns 19 and 20.
        /// </summary>
        public bool ThreeGPP
        {
            get
            {
                return this.threegpp;
            }
        }

        public bool MP4
        {
            get
            {
                return this.mp4;
            }
        }

        public bool WMV
        {
            get
            {
                return this.wmv;
            }
        }

        public bool MOV
        {
            get
            {
                return this.mov;
            }
        }

        public bool QCIF
        {
            get
            {
                return this.qcif;
            }
        }

        public bool SQCIF
        {
            get
            {
                return this.sqcif;
            }
        }

        /// <summary>
        /// CDLC10 and CDLC11 are separate columns 21 and 22, and MIDP1 and MIDP2 likewise 23 and
        /// 24; the code links no version to another.
        /// </summary>
        public bool CDLC10
        {
            get
            {
                return this.cdlc10;
            }
        }

        public bool CDLC11
        {
            get
            {
                return this.cdlc11;
            }
        }

        public bool MIDP1
        {
            get
            {
                return this.midp1;
            }
        }

        public bool MIDP2
        {
            get
            {
                return this.midp2;
            }
        }

        public bool BTAPI
        {
            get
            {
                return this.btapi;
            }
        }

        public bool WAV
        {
            get
            {
                return this.wav;
            }
        }

        public bool MIDIMonophonic
        {
            get
            {
                return this.midimonophonic;
            }
        }

        public bool MIDIPolyphonic
        {
            get
            {
                return this.midipolyphonic;
            }
        }

        public bool AMR
        {
            get
            {
                return this.amr;
            }
        }

        public bool AAC
        {
            get
            {
                return this.aac;
            }
        }

        public bool MP3
        {
            get
            {
                return this.mp3;
            }
        }

        /// <summary>
        /// Convert.ToString with a string argument returns it unchanged, so a null column 32 makes
        /// this null rather than the empty initial value.
        /// </summary>
        public string FlashLite
        {
            get
            {
                return this.flashlite;
            }
        }

        /// <summary>
        /// The text is built once in the constructor, so every call returns the same string.
        /// </summary>
        public override string ToString()
        {
            return this.manufmodelstr;
        }
    }
}
