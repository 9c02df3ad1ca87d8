using System;
using System.Windows.Forms;

namespace BelraLin
{
	public static class Utility
	{
		/// <summary>
		/// Sets the range, then the value clamped into it.
		/// </summary>
		public static void SetNum(NumericUpDown num, decimal min, decimal max, decimal value)
		{
			num.Minimum = min;
			num.Maximum = max;
			num.Value = Math.Min(max, Math.Max(min, value));
		}
	}
}
