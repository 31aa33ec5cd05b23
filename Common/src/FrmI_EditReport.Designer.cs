using System.Windows.Forms;

using grdesLib;
using grproLib;
using AxgrdesLib;

namespace Common
{
}
