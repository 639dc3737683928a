/*
 * Reads language tables from ".lang" files in the executable's folder. getLanguages lists the
 * available language names, getLanguageCodes maps each file's numeric LANGUAGE_CODE entry to its
 * language name, and getLanguageTable parses one file into key/value pairs. Most problems are
 * reported in message boxes, and the faulty entry is skipped.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace TREX_2G_Programmer.Texts
{
    class Language
    {
        static String FILE_EXTENSION = "lang";

        public static List<String> getLanguages()
        {
            List<String> fileNames = new List<String>();
            
            DirectoryInfo dirInfo = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath));
            foreach (FileInfo file in dirInfo.GetFiles("*." + FILE_EXTENSION))
            {
                // Keeps only the text before the first dot, so "en.gb.lang" would be listed as
                // "en".
                fileNames.Add(file.Name.Split('.')[0]);
            }
            fileNames.Sort();

            return fileNames;
        }

        public static Dictionary<int, String> getLanguageCodes()
        {
            Dictionary<int, String> codeDict = new Dictionary<int,string>();
            foreach (String lang in getLanguages())
            {
                Dictionary<String, String> langDict = getLanguageTable(lang);
                if (langDict.ContainsKey("LANGUAGE_CODE"))
                {
                    // int.Parse throws if the value is not an integer.
                    int code = int.Parse(langDict["LANGUAGE_CODE"]);
                    // Languages are visited in sorted name order, so on a duplicate code the first
                    // name alphabetically keeps it and the later one is left out.
                    if (codeDict.ContainsKey(code))
                        MessageBox.Show(
                            "" +
                            "Duplicate language code " + code + " found in " + codeDict[code] + ".lang and " + lang + ".lang. " +
                            "Please contact Example Devices Ltd.", 
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        codeDict.Add(int.Parse(langDict["LANGUAGE_CODE"]), lang);
                }
            }
            return codeDict;
        }

        public static Dictionary<String, String> getLanguageTable(String language)
        {
            Dictionary<String, String> languageDictionary = new Dictionary<String, String>();

            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + language + "." + FILE_EXTENSION;
            StreamReader sr;
            try
            {
                sr = new StreamReader(path, Encoding.Default);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show(e.Message, "File not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return languageDictionary;
            }

            String line = sr.ReadLine();
            int row = 0;

            while (line != null)
            {
                row++;
                // A '%' starts a comment that runs to the end of the line, so blank and
                // comment-only lines are skipped.
                String activeLine = line.Split('%')[0].Trim();
                if (activeLine.Length > 0)
                {
                    String[] pair = activeLine.Split(':');
                    if (pair.Length >= 2)
                    {
                        // If the language contains : add additional split
                        String str = pair[1];
                        // Rejoins the pieces after the first colon so values can contain colons:
                        // "TITLE: a:b" gives key "TITLE" and value "a:b".
                        for (int i = 2; i < pair.Length; i++)
                            str += ":" + pair[i];

                        str = extractNewLines(str);

                        // The first definition of a key wins, and later ones are only reported.
                        if (!languageDictionary.ContainsKey(pair[0].Trim()))
                            languageDictionary.Add(pair[0].Trim(), str.Trim());
                        else
                            MessageBox.Show("Error in language file. Multiple definitions of " + pair[0].Trim());
                    }
                    else
                        MessageBox.Show("Error in language file " + language + "." + FILE_EXTENSION + " at row " + row);
                }

                line = sr.ReadLine();
            }

            sr.Close();

            return languageDictionary;
        }

        public static String extractNewLines(string text)
        {
            String str = "";
            String[] lines = text.Split('~');
            foreach (String line in lines)
            {
                str += line.Trim() + "\r\n";
            }

            // Each '~'-separated piece is trimmed and followed by CRLF, then the final CRLF is
            // removed, so "A ~ B" becomes "A\r\nB".
            return str.Remove(str.LastIndexOf("\r\n"));
        }
    }
}
