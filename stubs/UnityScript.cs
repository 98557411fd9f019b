// Stand-in for UnityScript's runtime library (UnityScript.Lang): the growing Array, which reads
// null past its end, and parseFloat.
using System.Collections.Generic;
using System.Globalization;

namespace UnityScript.Lang
{
	public class Array
	{
		List<object> items = new List<object>();

		public int length => items.Count;

		public object this[int index]
		{
			get => index < items.Count ? items[index] : null;
			set
			{
				while (items.Count <= index)
					items.Add(null);
				items[index] = value;
			}
		}
	}

	public static class UnityBuiltins
	{
		public static float parseFloat(string value) => float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN;
	}
}
