using System.Windows.Forms;

namespace Common
{
}
