/*
 * Cleans raw text, then splits it into display groups. ProcessString runs a fixed series of regex
 * and StringBuilder passes and finishes with RemoveSymbols and RemoveRepeatedCharacters.
 * ToWordList splits the cleaned result on whitespace into groups to flash. RemovePunctuation
 * strips sentence punctuation from any string. All methods are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Speed_Reader_Enhanced
{
    static class StringProcessing
    {
        public static string ProcessString(string text)
        {
            // Drops lines that hold only a page marker, in any letter case: "Page 12", "chapter
            // 3", "12" or "3/40" on its own line all vanish. Multiline makes ^ and $ match at each
            // line.
            text = Regex.Replace(text,
                @"^\s*(((chapter|page)\s+\d+)|\d+|\d+/\d+)\s*$",
                string.Empty,
                RegexOptions.Multiline
                | RegexOptions.IgnoreCase
                | RegexOptions.ExplicitCapture);

            // Removes carriage return characters
            text = Regex.Replace(text, @"\r|", string.Empty);

            // Replaces each '_' and line feed with ' '
            text = Regex.Replace(text, @"_|\n", " ");

            // Removes space after all ordered lists and bullets, last match first, so that each
            // removal leaves the positions of the matches before it in place
            MatchCollection matches = Regex.Matches(text, @"(•|\d+\.)(?<Space>\s+)[\w\d]+?", RegexOptions.IgnoreCase);
            StringBuilder sb = new StringBuilder(text);
            for (int i = matches.Count - 1; i >= 0; i--)
                sb = sb.Remove(matches[i].Groups["Space"].Index, matches[i].Groups["Space"].Length);

            // Removes tabs by replacing with ' '
            sb = sb.Replace('\t', ' ');
            // Removes symbols
            RemoveSymbols(sb);
            // Removes repeated punctuation and other characters
            return RemoveRepeatedCharacters(sb).Trim();
        }
        
        /// <summary>
        /// Collapses runs of characters: "!!!" becomes "!", ". . . " becomes "..." and several
        /// spaces become one. The ". " rule runs before spaces are collapsed.
        /// </summary>
        static string RemoveRepeatedCharacters(StringBuilder SB)
        {
            string temp = Regex.Replace(SB.ToString(), @"!!+", "!");
            temp = Regex.Replace(temp, @"\?\?+", "?");
            temp = Regex.Replace(temp, @"__+", "_");
            temp = Regex.Replace(temp, "--+", "-");
            temp = Regex.Replace(temp, @"(?:\. ){3,}", "..."); //Match 3 or more repetitions of ". "
            temp = Regex.Replace(temp, @"  +", " ");
            return Regex.Replace(temp, @"\.{3,}", "..."); // Matches 3or more repetitions of a '.'
        }

        static StringBuilder RemoveSymbols(StringBuilder SB)
        {
            // Deletes every Unicode symbol character except '+' in place. The i-- after each
            // removal makes the loop recheck the character that slid into the freed slot.
            for (int i = 0; i < SB.Length; i++)
                if (Char.IsSymbol(SB[i]) && SB[i] != '+')
                    SB = SB.Remove(i--, 1);

            return SB;
        }

        /// <summary>
        /// A group starts with one word. If CombiningWords is on and that word has no '.' or ',',
        /// the group keeps taking words while its length is under MinimumCharsToCombine - 2. It
        /// stops early after a word holding , . ? or !. Example with a minimum of 10: "the cat
        /// sat." gives "the " (4, under 8), then adds "cat " (8, stop), so the groups are "the cat
        /// " and "sat. ".
        /// </summary>
        public static string[] ToWordList(string body)
        {
            StringSplitOptions options = StringSplitOptions.RemoveEmptyEntries;
            string[] split = body.Split(new char[] { ' ', '\r', '\n', '\t' }, options);
            List<string> ret = new List<string>();

            if (split.Length > 1)
            {
               for (int i = 0; i < split.Length; i++)
               {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(split[i++] + " ");
		                if (!split[i-1].Contains(".") 
                        && !split[i-1].Contains(",") 
                        && Properties.Settings.Default.CombiningWords)
                    {
                        for (; i < split.Length && sb.Length < Properties.Settings.Default.MinimumCharsToCombine - 2; i++)
                        {
                            sb.Append(split[i] + " ");
                            if (split[i].Contains(",") 
                                || split[i].Contains(".") 
                                || split[i].Contains("?") 
                                || split[i].Contains("!"))
                            {
                                i++;
                                break;
                            }
                        }
                    }
                    // Steps back one word, because the inner loop already moved i past the last
                    // word taken and the outer loop adds one again.
                    i--;
                    ret.Add(sb.ToString());
                }
            }
            return ret.ToArray();
        }
        public static string RemovePunctuation(string text)
        {
            StringBuilder sb = new StringBuilder(text);
            sb = sb.Replace("?", string.Empty);
            sb = sb.Replace(".", string.Empty);
            sb = sb.Replace(";", string.Empty);
            sb = sb.Replace(";", string.Empty);
            sb = sb.Replace(":", string.Empty);
            sb = sb.Replace(",", string.Empty);
            sb = sb.Replace("!", string.Empty);
            return sb.ToString();
        }
    }
}
