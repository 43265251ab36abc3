/*
 * Keeps a reading position for each text, keyed by the text's first ProfileLength characters
 * compared without regard to case, and stores the list as XML between sessions. BookManager loads
 * the list in its constructor when the file exists, GetBookmark and SubmitBookmark read and update
 * entries only in memory, and nothing reaches disk until Save is called.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System;

namespace SpeedReaderEnhanced
{
    internal class BookManager
    {
        private List<BookProfile> BookProfiles { get; set; }

        public BookManager(string fileName)
        {
            BookProfiles = new List<BookProfile>();

            FileName = fileName;
            var serializer = new XmlSerializer(typeof(List<BookProfile>));
            // When the file is missing the list stays empty, so every lookup returns 0.
            if (File.Exists(fileName))
            {
                using (var stream = File.OpenRead(FileName))
                {
                    BookProfiles = (List<BookProfile>)serializer.Deserialize(stream);
                }
            }
        }

        public int GetBookmark(string textBody)
        {
            var profile = BookProfile.GetTextProfile(textBody);
            foreach (var bookProfile in BookProfiles)
            {
                // Case is ignored, so two texts whose opening 30 characters differ only in case
                // share one bookmark.
                if(bookProfile.ProfileText.Equals(profile, StringComparison.InvariantCultureIgnoreCase) )
                    return bookProfile.Bookmark;
            }

            // 0 means no stored position, so reading starts at the beginning.
            return 0;
        }

        public void Clear()
        {
            BookProfiles.Clear();
        }

        public void Save()
        {
            // An empty list deletes the file instead of writing an empty one, so Clear followed by
            // Save removes all stored bookmarks.
            if (BookProfiles.Count > 0)
            {
                var serializer = new XmlSerializer(typeof(List<BookProfile>));
                // FileMode.Create truncates an existing file, so the whole list is rewritten each
                // time.
                FileStream fs = File.Open(FileName, FileMode.Create, FileAccess.Write);
                serializer.Serialize(fs, BookProfiles);
                fs.Close();
            }
            else if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
        }

        public void SubmitBookmark(string textBody, int bookmark)
        {
            var profile = BookProfile.GetTextProfile(textBody);
            foreach (var bookProfile in BookProfiles)
            {
                if (bookProfile.ProfileText.Equals(profile, StringComparison.InvariantCultureIgnoreCase))
                {
                    bookProfile.Bookmark = bookmark;
                    return;
                }
            }

            // The constructor cuts textBody to the same key GetTextProfile produces, so later
            // lookups find this entry.
            BookProfiles.Add(new BookProfile(textBody,bookmark));
        }

        public bool HasBooks
        {
            get { return BookProfiles.Count > 0; }
        }

        private string FileName
        {
            get;
            set;
        }
    }

    public class BookProfile
    {
        public string ProfileText { get; set; }
        public int Bookmark { get; set; }

        public BookProfile(string bookText, int bookmark)
        {
            if (bookText.Length < ProfileLength)
                ProfileText = bookText;
            else
                ProfileText = bookText.Substring(0, ProfileLength);

            Bookmark = bookmark;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild profiles when loading.
        /// </summary>
        public BookProfile()
        { }

        /// <summary>
        /// Static and shared by all profiles; changing it after bookmarks are saved makes stored
        /// keys of the old length stop matching.
        /// </summary>
        static public int ProfileLength {get;set;}

        static BookProfile()
        {
            ProfileLength = 30;
        }

        static public string GetTextProfile(string text)
        {
            // A 45-character text gives its first 30 characters; a 12-character text is returned
            // whole.
            if (text.Length >= ProfileLength)
                return text.Substring(0, ProfileLength);

            return text;
        }
    }
}
