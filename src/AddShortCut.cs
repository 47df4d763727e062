using System.Windows.Forms;

namespace ShortCutsManager
{
    public class AddShortCut : Form
    {
        public AddShortCut()
        {
        }

        public AddShortCut(int shcuId)
        {
        }
    }
}
