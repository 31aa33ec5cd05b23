/*
 * Defines four values: three numbered 0 to 2, one 999.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace Finance
{
	public enum YingSF
	{
		应收及应付 = 0,
		应收,
		应付,
		未选择 = 999
	}
}
