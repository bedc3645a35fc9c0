// Stand-in for Aspose.PDF (not served). The program only opens a document to tell a protected
// file (opening throws) from an open one; iTextSharp's PdfReader does the opening.
using System;
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public class Document : IDisposable
    {
        /// <summary>
        /// Unlike Aspose.Pdf, which keeps the document loaded until disposed, this stub opens and
        /// closes it here.
        /// </summary>
        public Document(string p_strPath)
        {
            PdfReader objReader = new PdfReader(p_strPath);
            objReader.Close();
        }

        /// <summary>The reader is closed as soon as the document is opened: nothing is left to release</summary>
        public void Dispose()
        {
        }
    }
}
