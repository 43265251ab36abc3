/*
 * Cleans raw text, then splits it into display groups. ProcessString runs a fixed series of regex
 * and StringBuilder passes and finishes with RemoveSymbols and RemoveRepeatedCharacters; its page
 * numbering, bulleting and repeated character steps are public on their own, as are the other
 * repairs (CleanSpacing, RemoveWikiAnnotations, FixChapterWord). ToWordList splits the cleaned
 * result on whitespace into groups to flash, and ToWordArray does the same for the other version's
 * reader. RemovePunctuation strips sentence punctuation from any string. All methods are static
 * and share no state.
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
            text = RemovePageNumbering(text);

            // Removes carriage return characters
            text = Regex.Replace(text, @"\r|", string.Empty);

            // Replaces each '_' and line feed with ' '
            text = Regex.Replace(text, @"_|\n", " ");

            StringBuilder sb = new StringBuilder(FixBulleting(text));

            // Removes tabs by replacing with ' '
            sb = sb.Replace('\t', ' ');
            // Removes symbols
            RemoveSymbols(sb);
            // Removes repeated punctuation and other characters
            return RemoveRepeatedCharacters(sb.ToString()).Trim();
        }

        /// <summary>
        /// Drops lines that hold only a page marker, in any letter case: "Page 12", "chapter 3",
        /// "12" or "3/40" on its own line all vanish. Multiline makes ^ and $ match at each line.
        /// </summary>
        public static string RemovePageNumbering(string text)
        {
            return Regex.Replace(text,
                @"^\s*(((chapter|page)\s+\d+)|\d+|\d+/\d+)\s*$",
                string.Empty,
                RegexOptions.Multiline
                | RegexOptions.IgnoreCase
                | RegexOptions.ExplicitCapture);
        }

        /// <summary>
        /// Removes space after all ordered lists and bullets, last match first, so that each
        /// removal leaves the positions of the matches before it in place: "• one 2. two" becomes
        /// "•one 2.two".
        /// </summary>
        public static string FixBulleting(string text)
        {
            MatchCollection matches = Regex.Matches(text, @"(•|\d+\.)(?<Space>\s+)[\w\d]+?", RegexOptions.IgnoreCase);
            StringBuilder sb = new StringBuilder(text);
            for (int i = matches.Count - 1; i >= 0; i--)
                sb = sb.Remove(matches[i].Groups["Space"].Index, matches[i].Groups["Space"].Length);
            return sb.ToString();
        }

        /// <summary>
        /// Collapses every run of whitespace to one space and trims the ends, so that a text keeps
        /// its bookmark key whatever its spacing.
        /// </summary>
        public static string CleanSpacing(string text)
        {
            return Regex.Replace(text, @"\s+", " ").Trim();
        }

        /// <summary>
        /// Removes the edit and numeric note marks of wiki pages: "[edit]" and "[12]".
        /// </summary>
        public static string RemoveWikiAnnotations(string text)
        {
            return Regex.Replace(text, @"\[(edit|\d+)\]", string.Empty, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Mends "chaPter", a common fault of text taken from PDF files, to "Chapter".
        /// </summary>
        public static string FixChapterWord(string text)
        {
            return text.Replace("chaPter", "Chapter");
        }
        
        /// <summary>
        /// Collapses runs of characters: "!!!" becomes "!", ". . . " becomes "..." and several
        /// spaces become one. The ". " rule runs before spaces are collapsed.
        /// </summary>
        public static string RemoveRepeatedCharacters(string text)
        {
            string temp = Regex.Replace(text, @"!!+", "!");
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
            return ToWordList(body, Properties.Settings.Default.CombiningWords,
                Properties.Settings.Default.MinimumCharsToCombine);
        }

        /// <summary>
        /// The groups of the other version's reader: it always combines, up to the threshold that
        /// its Preferences store.
        /// </summary>
        public static string[] ToWordArray(string body)
        {
            return ToWordList(body, true, SpeedReaderEnhanced.Properties.Settings.Default.MinimumCharsToCombine);
        }

        static string[] ToWordList(string body, bool combiningWords, int minimumCharsToCombine)
        {
            string[] split = body.Split(new char[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> ret = new List<string>();

            if (split.Length > 0)
            {
               for (int i = 0; i < split.Length; i++)
               {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(split[i++] + " ");
		                if (!split[i-1].Contains(".") 
                        && !split[i-1].Contains(",") 
                        && combiningWords)
                    {
                        for (; i < split.Length && sb.Length < minimumCharsToCombine - 2; i++)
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
