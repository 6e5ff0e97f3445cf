/*
 * Converts between strings and byte buffers in a single-byte character set with Turkish letters.
 * EncodeText writes one byte per character plus a trailing zero, mapping Turkish letters and the
 * euro sign by hand. DescribeBytes reads a buffer up to its first zero, replacing selected byte
 * values with strings looked up by id.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace TextEncoding
{
	internal class TextConverter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeUtf8(object bytes)
		{
			// Code page 65001 is UTF-8; the argument must be a byte array or the cast throws.
			return System.Text.Encoding.GetEncoding(65001).GetString((byte[])bytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeRange(object bytes, int index, int count)
		{
			// The encoding name is looked up under id 890, and only count bytes starting at index
			// are decoded.
			return System.Text.Encoding.GetEncoding(LookupString(890)).GetString((byte[])bytes, index, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] EncodeText(object value)
		{
			checked
			{
				// One slot per character plus one for the zero terminator; an empty string yields
				// just {0}.
				byte[] bytes = new byte[((string)value).Length + 1 - 1 + 1];
				int num = 0;
				string text = (string)value;
				int i = 0;
				// For "şi" the loop writes 254 then 105, and with the terminator the result is
				// {254, 105, 0}.
				while (i < ((string)value).Length)
				{
					char c = text[i];
					if (c == 'i')
					{
						bytes[num] = 105;
					}
					else if (c == 'İ')
					{
						bytes[num] = 221;
					}
					else if (c == 'ö')
					{
						bytes[num] = 246;
					}
					else if (c == 'Ö')
					{
						bytes[num] = 214;
					}
					else if (c == 'ü')
					{
						bytes[num] = 252;
					}
					else if (c == 'Ü')
					{
						bytes[num] = 220;
					}
					else if (c == 'ı')
					{
						bytes[num] = 253;
					}
					else if (c == 'I')
					{
						bytes[num] = 73;
					}
					else if (c == 'ş')
					{
						bytes[num] = 254;
					}
					else if (c == 'Ş')
					{
						bytes[num] = 222;
					}
					else if (c == 'ğ')
					{
						bytes[num] = 240;
					}
					else if (c == 'Ğ')
					{
						bytes[num] = 208;
					}
					else if (c == 'ç')
					{
						bytes[num] = 231;
					}
					else if (c == 'Ç')
					{
						bytes[num] = 199;
					}
					else if (c == '€')
					{
						bytes[num] = 128;
					}
					else
					{
						// Other characters keep their code, so 'A' becomes 65; Convert.ToByte
						// throws OverflowException above 255, which aborts the whole call.
						bytes[num] = Convert.ToByte(c);
					}
					num++;
					i++;
				}
				bytes[num] = 0;
				return bytes;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeBytes(object bytes)
		{
			string result = "";
			for (int i = 0; i < 0 + ((byte[])bytes).Length; i++)
			{
				byte current = ((byte[])bytes)[i];
				// A zero byte ends the text as EncodeText writes it, so later bytes are ignored;
				// without a zero the whole array is read.
				if (current == 0)
				{
					return result;
				}
				if (current == 105)
				{
					result += LookupString(974);
				}
				else if (current == 253)
				{
					result += LookupString(992);
				}
				else if (current == 246)
				{
					result += LookupString(980);
				}
				else if (current == 214)
				{
					result += LookupString(938);
				}
				else if (current == 252)
				{
					result += LookupString(962);
				}
				else if (current == 220)
				{
					result += LookupString(920);
				}
				else if (current == 73)
				{
					result += LookupString(950);
				}
				else if (current == 254)
				{
					result += LookupString(968);
				}
				else if (current == 222)
				{
					result += LookupString(926);
				}
				else if (current == 240)
				{
					result += LookupString(956);
				}
				else if (current == 208)
				{
					result += LookupString(914);
				}
				else if (current == 231)
				{
					result += LookupString(986);
				}
				else if (current == 199)
				{
					result += LookupString(944);
				}
				else if (current == 128)
				{
					result += LookupString(998);
				}
				else if (current == 221)
				{
					result += LookupString(932);
				}
				else
				{
					// Unmapped bytes become the char with the same code, so {65, 0, 66} gives "A".
					result += Convert.ToChar(current).ToString();
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextConverter()
		{
			TextConverter.InitializeBootstrap();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string LookupString(int id)
		{
			return PD7wBcbEie6SSRdfRC.StringTable.gbaiDppmyG(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeBootstrap()
		{
			pjCrbVQL8Ae7aHeCXI.AppBootstrap.nwKLueizbQZHu();
		}
	}
}
