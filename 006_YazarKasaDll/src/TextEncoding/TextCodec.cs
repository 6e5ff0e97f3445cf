/*
 * Converts between .NET strings and byte arrays. Two methods decode with a library encoding, while
 * ToByteArray and ToText form a hand-written pair that maps a fixed set of characters to single
 * bytes and back through a zero-terminated buffer. Characters and bytes outside those tables pass
 * through as the same numeric code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace TextEncoding
{
	internal class TextCodec
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeUtf8(object o)
		{
			// Code page 65001 is UTF-8, and the argument must be a byte array or the cast throws.
			return (string)Encoding.GetEncoding(65001).GetString((byte[])o);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeSegment(object data, int index, int count)
		{
			// The encoding is looked up by the name returned for id 890, and only count bytes
			// starting at index are decoded.
			return Encoding.GetEncoding(GetLookupString(890)).GetString((byte[])data, index, count);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] ToByteArray(object o)
		{
			string text = (string)o;
			// The extra byte holds the terminating zero written after the loop, so "AB" becomes
			// {65, 66, 0}.
			byte[] bytes = new byte[text.Length + 1];
			int index;
			for (index = 0; index < text.Length; index++)
			{
				char ch = text[index];
				switch (ch)
				{
					case '\u011E':
						bytes[index] = 208;
						break;
					case '\u00DC':
						bytes[index] = 220;
						break;
					case '\u015E':
						bytes[index] = 222;
						break;
					case '\u0130':
						bytes[index] = 221;
						break;
					case '\u00D6':
						bytes[index] = 214;
						break;
					case '\u00C7':
						bytes[index] = 199;
						break;
					case 'I':
						bytes[index] = 73;
						break;
					case '\u011F':
						bytes[index] = 240;
						break;
					case '\u00FC':
						bytes[index] = 252;
						break;
					case '\u015F':
						bytes[index] = 254;
						break;
					case 'i':
						bytes[index] = 105;
						break;
					case '\u00F6':
						bytes[index] = 246;
						break;
					case '\u00E7':
						bytes[index] = 231;
						break;
					case '\u0131':
						bytes[index] = 253;
						break;
					case '\u20AC':
						bytes[index] = 128;
						break;
					default:
						// Any other character must have a code below 256, or Convert.ToByte throws
						// an OverflowException.
						bytes[index] = Convert.ToByte(ch);
						break;
				}
			}
			bytes[index] = 0;
			return bytes;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToText(object o)
		{
			byte[] bytes = (byte[])o;
			string text = "";
			// Reading stops at the first zero byte or at the end of the array, so {65, 0, 66}
			// returns "A" and an empty array returns "".
			for (int index = 0; index < bytes.Length && bytes[index] != 0; index++)
			{
				// Each byte value listed here is one that ToByteArray writes for a special
				// character, and it is turned back into the string fetched for its id.
				switch (bytes[index])
				{
					case 208:
						text = text + GetLookupString(914);
						break;
					case 220:
						text = text + GetLookupString(920);
						break;
					case 222:
						text = text + GetLookupString(926);
						break;
					case 221:
						text = text + GetLookupString(932);
						break;
					case 214:
						text = text + GetLookupString(938);
						break;
					case 199:
						text = text + GetLookupString(944);
						break;
					case 73:
						text = text + GetLookupString(950);
						break;
					case 240:
						text = text + GetLookupString(956);
						break;
					case 252:
						text = text + GetLookupString(962);
						break;
					case 254:
						text = text + GetLookupString(968);
						break;
					case 105:
						text = text + GetLookupString(974);
						break;
					case 246:
						text = text + GetLookupString(980);
						break;
					case 231:
						text = text + GetLookupString(986);
						break;
					case 253:
						text = text + GetLookupString(992);
						break;
					case 128:
						text = text + GetLookupString(998);
						break;
					default:
						text = text + ((char)bytes[index]).ToString();
						break;
				}
			}
			return text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetLookupString(int id)
		{
			return (string)BL6e6s4FAD5vjsEfKA.kH9tY2ojqoI1diYusr.QpB7DbtPfA(id);
		}
	}
}
