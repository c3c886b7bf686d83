using System;
using System.Collections.Generic;
using System.IO;
namespace FUNCTION
{
	/// <summary>
	/// Settings file in INI form: [section] lines followed by key=value lines.
	/// </summary>
	public class IniClass
	{
		/// <summary>
		/// Must be set before use; each call reads or rewrites the whole file.
		/// </summary>
		public string FileName;

		public string ReadString(string section, string key, string defaultValue)
		{
			if (!File.Exists(FileName))
				return defaultValue;
			List<string> lines = new List<string>(File.ReadAllLines(FileName));
			int index = FindKey(lines, section, key);
			if (index < 0)
				return defaultValue;
			// Takes everything after the first '=', so "k = a=b" yields "a=b".
			return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
		}

		public void WriteString(string section, string key, string value)
		{
			List<string> lines = File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName)) : new List<string>();
			int index = FindKey(lines, section, key);
			if (index >= 0)
				lines[index] = key + "=" + value;
			else
			{
				int end = SectionEnd(lines, section);
				// A missing section is appended at the end, with the key right after its header.
				if (end < 0)
				{
					lines.Add("[" + section + "]");
					end = lines.Count;
				}
				lines.Insert(end, key + "=" + value);
			}
			File.WriteAllLines(FileName, lines.ToArray());
		}

		// Index of the line that holds key in section, or -1.
		private static int FindKey(List<string> lines, string section, string key)
		{
			int end = SectionEnd(lines, section);
			// Scans back to the header, so a duplicated key resolves to its last line.
			for (int i = end - 1; i >= 0 && !IsSection(lines[i]); i--)
			{
				int equals = lines[i].IndexOf('=');
				if (equals > 0 && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}

		// Index just past the last key line of section, or -1 when the section is missing.
		private static int SectionEnd(List<string> lines, string section)
		{
			int end = -1;
			for (int i = 0; i < lines.Count; i++)
			{
				if (IsSection(lines[i]))
				{
					// Only the first matching section counts; the next header ends it.
					if (end >= 0)
						break;
					if (string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
						end = i + 1;
				}
				else if (end >= 0 && lines[i].Trim().Length > 0)
					end = i + 1;
			}
			return end;
		}

		private static bool IsSection(string line)
		{
			string trimmed = line.Trim();
			return trimmed.StartsWith("[") && trimmed.EndsWith("]");
		}
	}
}
