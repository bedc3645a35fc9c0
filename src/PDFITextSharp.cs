/*
 * Stamps a fixed text watermark over every page of PDF files with iTextSharp. writeBatesNumber
 * reads one PDF and draws on each page's over-content through setWatermarkForDemo. It then
 * flattens form fields and returns the result as bytes. writeWaterMarkToPDF writes those bytes to
 * WaterMark.pdf beside each source and swaps it in for the original. printSelectedPreviewBates
 * instead writes a separate Merge.pdf and returns its path. Failures in any method are logged
 * through a static logger that the static constructor sets.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using log4net;
using System;
using System.IO;

namespace PDF_Merge
{
    internal class PDFITextSharp
    {
        private static ILog m_objLogFile;

        public void writeWaterMarkToPDF(string p_Folderpath)
        {
            string functionName = "writeWaterMarkToPDF";

            try
            {
                // A one-element array lets the same loop handle a single file and a directory
                // listing.
                string[] pdfPath = { "" };
                // When Common.IsMergeIntoExisting is set, the argument is treated as one PDF file
                // path; otherwise it is a folder searched recursively for *.pdf.
                if (Common.IsMergeIntoExisting)
                    pdfPath[0] = p_Folderpath;
                else if (Common.IsMergeIntoExisting && Common.IsSplitMergedBySize)
                    pdfPath[0] = p_Folderpath;
                else
                    pdfPath = Directory.GetFiles(p_Folderpath, "*.pdf", SearchOption.AllDirectories);

                int i;
                for (i = 0; i < pdfPath.Length; i++)
                {
                    byte[] Merge = writeBatesNumber(pdfPath[i]);

                    string DestFileName = System.IO.Path.GetDirectoryName(pdfPath[i]);
                    // Every file uses the fixed temporary name WaterMark.pdf in its own directory,
                    // so files are processed one at a time.
                    DestFileName += "\\WaterMark.pdf";
                    if (File.Exists(DestFileName))
                        File.Delete(DestFileName);

                    // FileMode.CreateNew fails if the file exists, which is why any leftover
                    // temporary file is deleted first.
                    System.IO.FileStream objfile = new System.IO.FileStream(DestFileName, System.IO.FileMode.CreateNew);
                    objfile.Write(Merge, 0, Merge.Length);
                    objfile.Close();

                    string filename = System.IO.Path.GetFileName(pdfPath[i]);
                    // The original is deleted and the temporary file renamed to its name, so the
                    // watermarked copy replaces the source in place; if the source is gone,
                    // WaterMark.pdf stays behind.
                    if (System.IO.File.Exists(pdfPath[i]))
                    {
                        System.IO.File.Delete(pdfPath[i]);
                        System.IO.File.Move(DestFileName, System.IO.Path.GetDirectoryName(pdfPath[i]) + "\\" + filename);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
        }

        public string printSelectedPreviewBates(string PDFSource)
        {
            string functionName = "printSelectedPreviewBates";
            try
            {
                byte[] Merge = writeBatesNumber(PDFSource);

                string DestFileName = System.IO.Path.GetDirectoryName(PDFSource);
                // The preview always goes to Merge.pdf in the source's directory, replacing any
                // earlier preview there.
                DestFileName += "\\Merge.pdf";

                if (File.Exists(DestFileName))
                    File.Delete(DestFileName);

                System.IO.FileStream objfile = new System.IO.FileStream(DestFileName, System.IO.FileMode.CreateNew);
                objfile.Write(Merge, 0, Merge.Length);
                objfile.Close();

                return DestFileName;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
            // Null tells the caller that stamping or writing failed; the error is already logged.
            return null;
        }

        private byte[] writeBatesNumber(string pdfFile)
        {
            string functionName = "writeBatesNumber";
            MemoryStream output = null;
            try
            {
                PdfReader pdfReader = new PdfReader(pdfFile);

                using (output = new MemoryStream())
                {
                    PdfStamper stamper = new PdfStamper(pdfReader, output);
                    int pages = pdfReader.NumberOfPages;
                   
                    // iTextSharp numbers pages from 1, so the loop runs 1..NumberOfPages
                    // inclusive.
                    for (int i = 1; i <= pages; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(i);
                        // Over-content is drawn above the existing page content, so the watermark
                        // is not hidden by page graphics.
                        PdfContentByte pdfPageContents = stamper.GetOverContent(i);
                        pdfPageContents.BeginText();
                        
                        setWatermarkForDemo(pdfPageContents, pageSize);

                        pdfPageContents.EndText();
                    }
                     //Flaten the Sign
                    stamper.FormFlattening = true;
                    // Closing the stamper writes the finished PDF into output; it must happen
                    // before the bytes are read.
                    stamper.Close();
                    pdfReader.Close();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
            // MemoryStream.ToArray still returns the written bytes after the using block has
            // disposed the stream.
            return output.ToArray();
        }

        static PDFITextSharp()
        {
            m_objLogFile = LogManager.GetLogger("PDFITextSharp");
        }

        private void setWatermarkForDemo(PdfContentByte pdfPageContents, Rectangle pageSize)
        {
            string functionName = "setWatermarkForDemo";
            try
            {
                BaseFont baseFont = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                // Draws the same text four times in 70-point Helvetica Bold at x 140 and y 700,
                // 500, 300 and 100. The positions are fixed and do not depend on pageSize.
                pdfPageContents.SetFontAndSize(baseFont, 70);
                pdfPageContents.ShowTextAligned(Element.ALIGN_MIDDLE, "PRINOVEX", 140, 700, 0);
                pdfPageContents.SetFontAndSize(baseFont, 70);
                pdfPageContents.ShowTextAligned(Element.ALIGN_MIDDLE, "PRINOVEX", 140, 500, 0);
                pdfPageContents.SetFontAndSize(baseFont, 70);
                pdfPageContents.ShowTextAligned(Element.ALIGN_MIDDLE, "PRINOVEX", 140, 300, 0);
                pdfPageContents.SetFontAndSize(baseFont, 70);
                pdfPageContents.ShowTextAligned(Element.ALIGN_MIDDLE, "PRINOVEX", 140, 100, 0);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
        }
    }
}
