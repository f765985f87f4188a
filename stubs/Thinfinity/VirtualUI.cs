// Stand-in for the Thinfinity VirtualUI SDK (Cybele.Thinfinity), which no package registry serves.
// VirtualUI is the remote-desktop host that shows the program in a browser; no such host runs here,
// so the program always runs on the local desktop: Start finds no host, and there is no browser to
// send a file to or print a PDF on, so the files simply stay where the program wrote them.
namespace Cybele.Thinfinity
{
    /// <summary>A JavaScript object of the browser session (only passed around by TiendaComun's interop interfaces).</summary>
    public interface IJSObject
    {
    }

    /// <summary>The arguments of a JavaScript method of the browser session.</summary>
    public interface IJSArguments
    {
    }

    public class VirtualUI
    {
        /// <summary>Joins the VirtualUI host when the program was started by one; there is none here.</summary>
        public void Start()
        {
        }

        /// <summary>Sends the file to the browser of the VirtualUI session; without a session it stays on disk.</summary>
        public void DownloadFile(string localFilename)
        {
        }

        /// <summary>Shows the PDF in the browser of the VirtualUI session to print it; without a session it stays on disk.</summary>
        public void PrintPdf(string aFileName)
        {
        }
    }
}
