using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Makes the PDF files the tests feed the program, and reads what it wrote
    /// </summary>
    internal static class Pdfs
    {
        /// <summary>
        /// A fixed seed gives the same noise on every run, so file sizes, and with them the split
        /// points, repeat.
        /// </summary>
        private static readonly System.Random s_objRandom = new System.Random(7);

        /// <summary>Writes a PDF whose page i says "NAME page i"; a password protects it with AES-128;
        /// each page may also carry that many KB of random text, to make the file big; the attachment may stand under /UF as well as /F, as most writers store it</summary>
        public static string Make(string p_strPath, int p_intPages, string p_strPassword = null, string p_strAttachment = null, int p_intPageKB = 0, bool p_blnUnicodeKey = false)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(p_strPath));
            using (FileStream objStream = new FileStream(p_strPath, FileMode.Create))
            {
                Document objDocument = new Document();
                PdfWriter objWriter = PdfWriter.GetInstance(objDocument, objStream);
                // Without compression, the noise keeps its full size in the file.
                objWriter.CompressionLevel = PdfStream.NO_COMPRESSION;
                if (p_strPassword != null)
                    objWriter.SetEncryption(PdfWriter.ENCRYPTION_AES_128, p_strPassword, p_strPassword, PdfWriter.AllowPrinting);
                objDocument.Open();
                for (int i = 1; i <= p_intPages; i++)
                {
                    // A new page is started only before pages after the first, so the document has
                    // exactly p_intPages pages.
                    if (i > 1)
                        objDocument.NewPage();
                    // SplitMergeTests reads this label back with \((\w+ page \d+)\), so file names
                    // must consist of word characters only.
                    objDocument.Add(new Paragraph(Path.GetFileNameWithoutExtension(p_strPath) + " page " + i));
                    if (p_intPageKB > 0)
                    {
                        // 341 bytes print as 341*3-1 = 1,022 hex characters with dashes, about 1
                        // KB. Asking for 900 KB gives 306,900 bytes, or 920,699 characters.
                        byte[] arrNoise = new byte[p_intPageKB * 341];
                        s_objRandom.NextBytes(arrNoise);
                        PdfContentByte objContent = objWriter.DirectContent;
                        objContent.BeginText();
                        objContent.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false), 1);
                        objContent.ShowText(System.BitConverter.ToString(arrNoise));
                        objContent.EndText();
                    }
                }
                if (p_strAttachment != null)
                {
                    PdfFileSpecification objSpec = PdfFileSpecification.FileEmbedded(objWriter, p_strAttachment, p_strAttachment, Encoding.ASCII.GetBytes("attached to " + p_strPath));
                    if (p_blnUnicodeKey)
                    {
                        // /UF is added beside /F, both in the file spec and in its /EF dictionary,
                        // and points at the same embedded stream.
                        objSpec.Put(PdfName.Uf, new PdfString(p_strAttachment));
                        objSpec.GetAsDict(PdfName.EF).Put(PdfName.Uf, objSpec.GetAsDict(PdfName.EF).Get(PdfName.F));
                    }
                    objWriter.AddFileAttachment(objSpec);
                }
                objDocument.Close();
            }
            return p_strPath;
        }

        /// <summary>The text each page shows, as its content streams hold it</summary>
        public static string[] PageTexts(string p_strPath, string p_strPassword = null)
        {
            PdfReader objReader = p_strPassword == null ? new PdfReader(p_strPath) : new PdfReader(p_strPath, Encoding.ASCII.GetBytes(p_strPassword));
            try
            {
                // Code page 1252 matches the CP1252 font the pages are written in.
                return Enumerable.Range(1, objReader.NumberOfPages).Select(i => Encoding.GetEncoding(1252).GetString(objReader.GetPageContent(i))).ToArray();
            }
            finally
            {
                objReader.Close();
            }
        }

        /// <summary>The file names of the files embedded in the document</summary>
        public static string[] Attachments(string p_strPath)
        {
            PdfReader objReader = new PdfReader(p_strPath);
            try
            {
                PdfDictionary objNames = (PdfDictionary)PdfReader.GetPdfObject(objReader.Catalog.Get(PdfName.Names));
                PdfDictionary objFiles = objNames == null ? null : (PdfDictionary)PdfReader.GetPdfObject(objNames.Get(PdfName.Embeddedfiles));
                if (objFiles == null)
                    return new string[0];
                PdfArray objArray = objFiles.GetAsArray(PdfName.Names);
                // The names array holds a name and a file spec in turns, so there are Size/2 pairs
                // and each spec sits at the odd index 2*i+1. The name is read from /F, which every
                // attachment made here has.
                return Enumerable.Range(0, objArray.Size / 2).Select(i => objArray.GetAsDict(2 * i + 1).GetAsString(PdfName.F).ToUnicodeString()).ToArray();
            }
            finally
            {
                objReader.Close();
            }
        }

        /// <summary>A new empty folder of the test's own</summary>
        public static string NewFolder()
        {
            // A random name under one shared temp folder keeps each test's files apart; nothing
            // removes them afterwards.
            string strPath = Path.Combine(Path.GetTempPath(), "pdfmerge-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(strPath);
            return strPath;
        }
    }
}
