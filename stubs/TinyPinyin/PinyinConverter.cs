// Stands in for the TinyPinyin library: a GB2312 level-1 hanzi gives only the capital initial of its pinyin, not the whole syllable; other text is unchanged.
using System.Text;

namespace TinyPinyin
{
	public static class PinyinConverter
	{
		private static readonly Encoding Gb2312;

		// GB2312 sorts its 3755 level-1 hanzi (0xB0A1-0xD7F9) by pinyin; each code below starts the initial at the same place in Initials.
		private static readonly int[] Starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
		private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
		private const int End = 0xD7F9;

		static PinyinConverter()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			Gb2312 = Encoding.GetEncoding("gb2312");
		}

		/// <summary>
		/// The separator goes between a converted hanzi and whatever stands next to it.
		/// </summary>
		public static string ToStandardPinyin(string text, string separator)
		{
			var result = new StringBuilder();
			var lastConverted = false;
			foreach (var c in text)
			{
				var initial = Initial(c);
				if ((initial != 0 || lastConverted) && result.Length > 0)
				{
					result.Append(separator);
				}
				result.Append(initial != 0 ? initial : c);
				lastConverted = initial != 0;
			}
			return result.ToString();
		}

		private static char Initial(char c)
		{
			if (c < 0x4E00 || c > 0x9FFF)
			{
				return '\0';
			}
			var bytes = Gb2312.GetBytes(c.ToString());
			if (bytes.Length != 2)
			{
				return '\0';
			}
			var code = bytes[0] << 8 | bytes[1];
			if (code < Starts[0] || code > End)
			{
				return '\0';
			}
			var i = Starts.Length - 1;
			while (code < Starts[i])
			{
				i--;
			}
			return Initials[i];
		}
	}
}
