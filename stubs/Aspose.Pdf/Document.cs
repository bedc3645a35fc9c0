// Stand-in for Aspose.PDF (not served). The program only opens a document to tell a protected
// file (opening throws) from an open one; iTextSharp's PdfReader does the opening.
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public class Document
    {
        public Document(string p_strPath)
        {
            PdfReader objReader = new PdfReader(p_strPath);
            objReader.Close();
        }
    }
}
