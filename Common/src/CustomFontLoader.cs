/*
 * Loads the three Chinese faces of the PDF exports. Each font file is read from the Fonts folder
 * beside the program; a file that is not there is first downloaded from the base URL the caller
 * passes and kept in that folder. A font is loaded once per program run and then shared, so the
 * footer handler, which builds a new loader on every page, does not load it again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using iText.IO.Font;
using iText.Kernel.Font;

namespace Common
{
    public class CustomFontLoader
    {
        /// <summary>
        /// 字体目录：程序目录下的 Fonts
        /// </summary>
        private static readonly string FontDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fonts");

        /// <summary>
        /// 已加载的字体，按文件名
        /// </summary>
        private static readonly Dictionary<string, PdfFont> Loaded = new Dictionary<string, PdfFont>();

        private readonly string fontPath;

        /// <param name="fontPath">字体文件的下载地址（以 / 结尾）</param>
        public CustomFontLoader(string fontPath)
        {
            this.fontPath = fontPath;
        }

        /// <summary>
        /// 黑体
        /// </summary>
        public PdfFont HtFont
        {
            get { return Load("HeiTi.ttc"); }
        }

        /// <summary>
        /// 宋体
        /// </summary>
        public PdfFont StFont
        {
            get { return Load("SongTi.ttc"); }
        }

        /// <summary>
        /// 仿宋
        /// </summary>
        public PdfFont FsFont
        {
            get { return Load("FangSong.ttf"); }
        }

        private PdfFont Load(string fileName)
        {
            lock (Loaded)
            {
                PdfFont font;
                if (!Loaded.TryGetValue(fileName, out font))
                {
                    string file = Path.Combine(FontDir, fileName);
                    if (!File.Exists(file))
                    {
                        Directory.CreateDirectory(FontDir);
                        using (WebClient client = new WebClient())
                        {
                            client.DownloadFile(fontPath + fileName, file);
                        }
                    }
                    // A font collection (.ttc) is opened at its first face.
                    font = PdfFontFactory.CreateFont(file.EndsWith(".ttc") ? file + ",0" : file, PdfEncodings.IDENTITY_H);
                    Loaded.Add(fileName, font);
                }
                return font;
            }
        }
    }
}
