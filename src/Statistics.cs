/*
 * Computes text statistics for a string whose whole-line // comments are stripped first: counts of
 * characters, non-space characters, letters, words, distinct words, paragraphs and sentences, plus
 * pages and reading time. Most counts are regex match counts over the stored text. GetPages and
 * GetReadingTime put those counts in place of the tokens words, characters, nonspaces, paragraphs
 * and sentences in a formula from settings and evaluate it with MathParserNet. GetSingle picks one
 * figure by index, and GetTimeFromSeconds formats seconds for display.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Sheet
{
	class Statistics
	{
		/// <summary>
		/// Text with comment lines removed; set once in the constructor and read by every counting
		/// method.
		/// </summary>
		private string inputString_;
		public Statistics ( string text )
		{
			inputString_ = text;
			inputString_ = TruncateComments( inputString_);
		}
		
		/// <summary>
		/// Multiline makes ^ match at each line start, so every line beginning with // and at least
		/// one more character is removed together with its line feed; a final comment line with no
		/// trailing \n stays.
		/// </summary>
		public static string TruncateComments(string inputString)
		{
			return Regex.Replace( inputString, "^//.+?\n", "", RegexOptions.Multiline );
		}
		/// <summary>
		/// Each lazy match takes one character, and . never matches \n, so this counts all
		/// characters except line feeds: "ab\ncd" gives 4.
		/// </summary>
		public int GetCharsWith()
		{
			string characterPattern = @"(.+?)";
			MatchCollection characterMatching = Regex.Matches(inputString_, characterPattern, RegexOptions.None);
			int charactersCount = characterMatching.Count;
			return charactersCount;
		}
		/// <summary>
		/// Counts single non-whitespace characters, so spaces, tabs and line breaks are excluded.
		/// </summary>
		public int GetCharsWithout()
		{
			string characterPattern = @"(\S+?)";
			MatchCollection characterMatching = Regex.Matches(inputString_, characterPattern, RegexOptions.None);
			int charactersCount = characterMatching.Count;
			return charactersCount;
		}
		/// <summary>
		/// Counts single Unicode letter characters; digits and punctuation are not counted.
		/// </summary>
		public int GetLetters()
		{
			string characterPattern = @"(\p{L}+?)";
			MatchCollection characterMatching = Regex.Matches(inputString_, characterPattern, RegexOptions.None);
			int charactersCount = characterMatching.Count;
			return charactersCount;
		}
		/// <summary>
		/// A word is any maximal run of non-whitespace, punctuation included: "Hi, you." gives 2.
		/// </summary>
		public int GetWords()
		{
			string wordPattern = @"[\S]+";
			MatchCollection wordMatching = Regex.Matches(inputString_, wordPattern, RegexOptions.None);
			int matchesCount = wordMatching.Count;
			return matchesCount;
		}
		/// <summary>
		/// Lowercases and strips punctuation before splitting, so "The cat. the Cat!" becomes "the
		/// cat the cat" and yields {the: 2, cat: 2}.
		/// </summary>
		public Dictionary<string,int> GetUniqueWords()
		{
			string filteredText =  inputString_.ToLower();
			
			filteredText = TrimWordStops(filteredText);
			string wordPattern = @"[\S]+";
			MatchCollection wordMatching = Regex.Matches(filteredText, wordPattern, RegexOptions.None );
			Dictionary<string,int> wordList = new Dictionary<string,int> ();
			foreach (Match word in wordMatching)
			{
				int value;
				if ( wordList.TryGetValue( word.ToString(), out value ) )
				{
					wordList[word.ToString()] = value + 1;
				}
				else
				{
					wordList.Add (word.ToString(), 1);
				}
			}
			return wordList;
		}
		public int GetUniqueWordsCount()
		{
			return GetUniqueWords().Count;
		}
		/// <summary>
		/// Removes each listed mark outright, so "well-known" becomes "wellknown"; the later space
		/// collapsing does not change word splitting, which ignores runs of whitespace.
		/// </summary>
		public static string TrimWordStops ( string text )
		{
			string[] wordStops = {".", ",", "?","!",":",";","\"","/","-",")","(","_","*","[","]","{","}","#","=","<",">","&","@","–","+","—","%","“","”","‘","’","»","«"};
			foreach ( string s in wordStops )
			{
				text = text.Replace(s, "");
			}
			text = text.Replace("  ", " ");
			return text;
		}
		/// <summary>
		/// Each distinct word counts once, however often it occurs in the text.
		/// </summary>
		public int NumberOfHardWords()
		{
			int count = 0;
			foreach(KeyValuePair<string,int> word in this.GetUniqueWords())
			{
				if (NumberOfSyllables( word.Key) >= 3)
				{
					count++;
				}
			}
			return count;
		}
		/// <summary>
		/// Counts groups of consecutive vowels, with y treated as a vowel, and only ASCII vowels
		/// are recognised.
		/// </summary>
		public static int NumberOfSyllables(string word) {
			word = word.ToLower().Trim();
			string syllablePattern = @"[aeiouy]+";
			MatchCollection syllableMatching = Regex.Matches(word, syllablePattern);
			int result = syllableMatching.Count;
			// Drops a silent final e after vowel-consonant: "make" has groups a and e, and "ake"
			// matches, giving 1; "table" ends in "ble", so it stays at 2.
			if (word.EndsWith("e") && Regex.IsMatch(word, "[aeiouy][^aeiouy]e$"))
				result--;
			// Words with no vowel group, such as "hmm", still count as one syllable.
			if (result < 1)
				result = 1;
			return result;
		}
		
		/// <summary>
		/// Counts line feeds preceded by a non-newline character, so blank lines are skipped; the
		/// appended \n counts the last line: "a\n\nb" gives 2.
		/// </summary>
		public int GetParagraphs() {
			string paragraphPattern = "(.)\\n";
			string workText = inputString_ + "\n";
			MatchCollection paragraphMatching = Regex.Matches(workText, paragraphPattern, RegexOptions.None);
			int paragraphsCount = paragraphMatching.Count;
			return paragraphsCount;
		}
		public int[] GetSentences()
		{
			int sentenceCount = 0;
			double averageSentenceLength = 0;
			// Empty text returns {0, 0}, which also keeps the average below from dividing by zero.
			if (inputString_.Length == 0)
			{
				return new int[2];
			}
			string text = inputString_.Replace("\"", "");
			text = text.Replace("“", "");
			text = text.Replace("”", "");
			text = text.Replace("‘", "");
			text = text.Replace("’", "");
			text = text.Replace("»", "");
			text = text.Replace("«", "");
			// Splits at whitespace that follows a word character or apostrophe plus . ! or ?, and
			// precedes a word character; the whitespace itself is dropped.
			string sentencePattern = @"(?<=['""\w][\.\!\?])\s+(?=\w)";
			string[] sentences = Regex.Split( text, sentencePattern, RegexOptions.None);
			foreach(string s in sentences)
			{
				sentenceCount++;
				averageSentenceLength += s.Length;
			}
			// Split yields at least one piece, so the count is at least 1; "Hi there. Go now!"
			// gives lengths 9 and 7, returning {2, 8}.
			return new int[]{sentenceCount, Convert.ToInt32(averageSentenceLength/sentenceCount)};
		}
		/// <summary>
		/// With formula "words/250" and 500 words, the string becomes "500/250" and returns 2; a
		/// non-numeric result gives -1.
		/// </summary>
		public double GetPages()
		{
			string stringPagesByFormula = Properties.Settings.Default._statsPageCountFormula;
			string s1 = "words";
			string s2 = "characters";
			string s3 = "nonspaces";
			string s4 = "paragraphs";
			string s5 = "sentences";
			stringPagesByFormula = ( stringPagesByFormula.Contains( s1 ) ) ? stringPagesByFormula.Replace( s1, GetWords().ToString() ) : stringPagesByFormula ;
			stringPagesByFormula = ( stringPagesByFormula.Contains( s2 ) ) ? stringPagesByFormula.Replace( s2, GetCharsWith().ToString() ) : stringPagesByFormula ;
			stringPagesByFormula = ( stringPagesByFormula.Contains( s3 ) ) ? stringPagesByFormula.Replace( s3, GetCharsWithout().ToString() ) : stringPagesByFormula ;
			stringPagesByFormula = ( stringPagesByFormula.Contains( s4 ) ) ? stringPagesByFormula.Replace( s4, GetParagraphs().ToString() ) : stringPagesByFormula ;
			stringPagesByFormula = ( stringPagesByFormula.Contains( s5 ) ) ? stringPagesByFormula.Replace( s5, GetSentences()[0].ToString() ) : stringPagesByFormula ;
			MathParserNet.Parser parser = new MathParserNet.Parser();
			MathParserNet.SimplificationReturnValue result;
			try
			{
				result = parser.Simplify( stringPagesByFormula );
			}
			catch ( Exception )
			{
				// An unparsable formula falls back to evaluating "0".
				result = parser.Simplify( "0" );
			}
			if ( result.ReturnType == MathParserNet.SimplificationReturnValue.ReturnTypes.DOUBLE
				|| result.ReturnType == MathParserNet.SimplificationReturnValue.ReturnTypes.INTEGER )
			{
				return result.DoubleValue;
			}
			return -1;
		}
		public double GetReadingTime()
		{
			string s, s1, s2, s3, s4, s5;
			s = Properties.Settings.Default._statsReadCountFormula;
			s1 = "words";
			s2 = "characters";
			s3 = "nonspaces";
			s4 = "paragraphs";
			s5 = "sentences";
			s = ( s.Contains( s1 ) ) ? s.Replace( s1, GetWords().ToString() ) : s ;
			s = ( s.Contains( s2 ) ) ? s.Replace( s2, GetCharsWith().ToString() ) : s ;
			s = ( s.Contains( s3 ) ) ? s.Replace( s3, GetCharsWithout().ToString() ) : s ;
			s = ( s.Contains( s4 ) ) ? s.Replace( s4, GetParagraphs().ToString() ) : s ;
			s = ( s.Contains( s5 ) ) ? s.Replace( s5, GetSentences()[0].ToString() ) : s ;
			MathParserNet.Parser parser = new MathParserNet.Parser();
			MathParserNet.SimplificationReturnValue result;
			try
			{
				result = parser.Simplify( s );
			}
			catch ( Exception )
			{
				result = parser.Simplify( "0" );
			}
			if ( result.ReturnType == MathParserNet.SimplificationReturnValue.ReturnTypes.DOUBLE
				|| result.ReturnType == MathParserNet.SimplificationReturnValue.ReturnTypes.INTEGER )
			{
				// The result is multiplied by 60, so a formula yielding minutes becomes seconds,
				// the unit GetTimeFromSeconds takes; the -1 result is not scaled.
				return result.DoubleValue * 60;
			}
			return -1;
		}
		/// <summary>
		/// Indexes outside 0 to 6 return 0; letters and sentences have no index.
		/// </summary>
		public double GetSingle(int index)
		{
			double value = 0;
			switch(index)
			{
				case 0:
					value = GetCharsWith();
					break;
				case 1:
					value = GetCharsWithout();
					break;
				case 2:
					value = GetWords();
					break;
				case 3:
					value = GetParagraphs();
					break;
				case 4:
					value = GetPages();
					break;
				case 5:
					value = GetReadingTime();
					break;
				case 6:
					value = GetUniqueWordsCount();
					break;
			}
			return value;
		}
		/// <summary>
		/// From one hour upward the form is hh:mm:ss, otherwise mm:ss: 125 gives "02:05", 3725
		/// gives "01:02:05".
		/// </summary>
		public static string GetTimeFromSeconds( double count)
		{
			TimeSpan ts = System.TimeSpan.FromSeconds( count );
			string s;
			if (count >= 3600)
			{// hours shown
				s = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
			}
			else
			{
				s = String.Format("{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
			}
			return s;
		}
	}
}
