// Stand-in for the QuartzTypeLib COM library (the DirectShow filter graph), which these machines
// do not have. It keeps the file, window and state that it is given; it renders and shows nothing.
using System.Runtime.InteropServices;

namespace QuartzTypeLib
{
    public interface FilgraphManager
    {
        void RenderFile(string strFilename);
        void Run();
        void Stop();
    }

    public interface IVideoWindow
    {
        int Owner { get; set; }
        int WindowStyle { get; set; }
        void SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public class FilgraphManagerClass : FilgraphManager, IVideoWindow
    {
        private string fileName;
        private bool running;
        private int left, top, width, height;

        public int Owner { get; set; }

        public int WindowStyle { get; set; }

        public void RenderFile(string strFilename)
        {
            if (string.IsNullOrEmpty(strFilename))
                throw new COMException("No file to render");
            fileName = strFilename;
        }

        public void Run()
        {
            running = true;
        }

        public void Stop()
        {
            running = false;
        }

        public void SetWindowPosition(int Left, int Top, int Width, int Height)
        {
            left = Left;
            top = Top;
            width = Width;
            height = Height;
        }
    }
}
