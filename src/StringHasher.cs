/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 code units; null yields the offset basis.
 */
using System.Runtime.CompilerServices;

internal sealed class StringHasher
{
	internal static uint ComputeStringHash(string s)
	{
		uint num = 0x811c9dc5;
		if (s != null)
		{
			for (int i = 0; i < s.Length; i++)
			{
				num = (s[i] ^ num) * 0x1000193u;
			}
		}
		return num;
	}
}
