/*
 * Converts between .NET strings and byte arrays in two ways: through System.Text.Encoding objects
 * (UTF-8 by code page, or an encoding whose name is read from a string resource), and through
 * hand-written switch tables. EncodeToBytes maps fifteen specific characters to fixed byte values,
 * converts every other character by its code, and appends a zero terminator. DecodeToString reads
 * bytes up to the first zero. It replaces those same fifteen byte values with strings fetched by
 * id through LoadStringResource, and turns other bytes into the char with that code. The small
 * internal helpers each wrap one framework call using object parameters, and the public methods
 * route through them.
 */
namespace TextDecoding
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.IO;
	using global::System.Reflection;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.Versioning;
	using global::System.Security.Cryptography;

	internal class LegacyTextConverter
    {
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecodeUtf8(object bytes)
        {
            // Code page 65001 is UTF-8 in System.Text.Encoding, so the whole array is decoded as
            // UTF-8; an argument that is not a byte[] fails the cast inside GetStringFromEncoding.
            return (string)LegacyTextConverter.GetStringFromEncoding(LegacyTextConverter.GetEncodingByCodePage(65001), bytes);
        }

        [MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecodeSegment(object bytes, int index, int count)
        {
            // The encoding name is read from string resource 890 on every call.
            // Encoding.GetEncoding throws ArgumentException for an unknown name, and index and
            // count must lie within the array or GetString throws.
            return (string)GetStringRange(GetEncodingByName(LoadStringResource(890)), bytes, index, count);
        }

        [MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] EncodeToBytes(object text)
        {
            // One slot more than the character count leaves room for the zero written after the
            // loop; for "AB" the result is {65, 66, 0}.
            byte[] result = new byte[LegacyTextConverter.GetLength(text) + 1];
            int position = 0;
            string value = (string)text;
            // Each character yields exactly one byte, so position always equals i and ends at the
            // text length, which is the index of the terminator slot.
            for (int i = 0; i < LegacyTextConverter.GetLength(value); i++)
            {
                char c = GetCharAt(value, i);
                switch (c)
                {
                    // Fifteen characters get fixed byte values from this table; for example 'ş'
                    // (U+015F) becomes 254 and '€' (U+20AC) becomes 128.
                    case '\u011E':
                        result[position] = 208;
                        break;
                    case '\u00DC':
                        result[position] = 220;
                        break;
                    case '\u015E':
                        result[position] = 222;
                        break;
                    case '\u0130':
                        result[position] = 221;
                        break;
                    case '\u00D6':
                        result[position] = 214;
                        break;
                    case '\u00C7':
                        result[position] = 199;
                        break;
                    case 'I':
                        result[position] = 73;
                        break;
                    case '\u011F':
                        result[position] = 240;
                        break;
                    case '\u00FC':
                        result[position] = 252;
                        break;
                    case '\u015F':
                        result[position] = 254;
                        break;
                    case 'i':
                        result[position] = 105;
                        break;
                    case '\u00F6':
                        result[position] = 246;
                        break;
                    case '\u00E7':
                        result[position] = 231;
                        break;
                    case '\u0131':
                        result[position] = 253;
                        break;
                    case '\u20AC':
                        result[position] = 128;
                        break;
                    default:
                        // Any other character is converted by its code, so that code must be at
                        // most 255. Convert.ToByte(char) throws OverflowException above that, for
                        // example for U+0100.
                        result[position] = ToByteValue(c);
                        break;
                }

                position++;
            }

            // Zero-terminates the buffer. DecodeToString stops at the first zero byte, so a U+0000
            // inside the text would also end decoding at that point.
            result[position] = 0;
            return result;
        }

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecodeToString(object bytes)
        {
            // Decoding ends at the first zero byte or the end of the array, whichever comes first,
            // so an empty array or one starting with 0 yields "".
            byte[] data = (byte[])bytes;
            string s = "";
            int index = 0;
            while (index < data.Length && data[index] != 0)
            {
                // These are the byte values EncodeToBytes emits for its table characters. Here
                // each is replaced by a resource string looked up by id, and that string's
                // contents decide the decoded text.
                switch (data[index])
                {
                    case 208:
                        s = (string) ConcatStrings(s, LoadStringResource(914));
                        break;
                    case 220:
                        s = (string) ConcatStrings(s, LoadStringResource(920));
                        break;
                    case 222:
                        s = (string) ConcatStrings(s, LoadStringResource(926));
                        break;
                    case 221:
                        s = (string) ConcatStrings(s, LoadStringResource(932));
                        break;
                    case 214:
                        s = (string) ConcatStrings(s, LoadStringResource(938));
                        break;
                    case 199:
                        s = (string) ConcatStrings(s, LoadStringResource(944));
                        break;
                    case 73:
                        s = (string) ConcatStrings(s, LoadStringResource(950));
                        break;
                    case 240:
                        s = (string) ConcatStrings(s, LoadStringResource(956));
                        break;
                    case 252:
                        s = (string) ConcatStrings(s, LoadStringResource(962));
                        break;
                    case 254:
                        s = (string) ConcatStrings(s, LoadStringResource(968));
                        break;
                    case 105:
                        s = (string) ConcatStrings(s, LoadStringResource(974));
                        break;
                    case 246:
                        s = (string) ConcatStrings(s, LoadStringResource(980));
                        break;
                    case 231:
                        s = (string) ConcatStrings(s, LoadStringResource(986));
                        break;
                    case 253:
                        s = (string) ConcatStrings(s, LoadStringResource(992));
                        break;
                    case 128:
                        s = (string) ConcatStrings(s, LoadStringResource(998));
                        break;
                    default:
                        // Other bytes become the char with the same numeric code, so 65 gives "A".
                        // Each pass builds a new string, so the total cost grows quadratically
                        // with the input length.
                        s = (string) ConcatStrings(s, ((char)data[index]).ToString());
                        break;
                }

                index++;
            }

            return s;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEncodingByCodePage(int codePage)
		{
			// Encoding.GetEncoding(int) throws if the code page is not supported on the running
			// platform.
			return global::System.Text.Encoding.GetEncoding(codePage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStringFromEncoding(object encoding, object bytes) { return	((global::System.Text.Encoding)encoding).GetString((byte[])bytes); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadStringResource(int id)
		{
			// Passes the id straight to StringResources.GLegwSmF6p and returns its result as
			// object; callers cast it to string.
			return global::DrawerCommands.StringResources.GLegwSmF6p(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEncodingByName(object name)
		{
			return global::System.Text.Encoding.GetEncoding((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStringRange(object encoding, object bytes, int index, int count) { return	((global::System.Text.Encoding)encoding).GetString((byte[])bytes, index, count); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLength(object text) { return	((global::System.String)text).Length; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetCharAt(object text, int index) { return	((global::System.String)text)[index]; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte ToByteValue(char c)
		{
			return global::System.Convert.ToByte(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object first, object second)
		{
			// Casts both arguments to string before joining them; String.Concat treats a null
			// argument as an empty string.
			return global::System.String.Concat((string)first, (string)second);
		}

	}

}
