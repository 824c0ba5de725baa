/*
 * Holds one mutable string, CurrentString, and cuts, rewrites and splits it as a dotted name. Most
 * members change CurrentString in place: CutWord removes the word it returns, RemoveQuotes strips
 * the bracket markers, and Normalize rebuilds the string from its words. Analyze fills the cached
 * word list that WordCount, FirstWord, LastWord and WordAt read, so Analyze, or SetSeparators or
 * Normalize, which call it, must run first; the constructor does not call it. WordList instead
 * rescans CurrentString on every read and splits only on '.'.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace App.Labels
{

	public class DottedNameParser
	{

		private string pCurrentString;
		private string pWordBeginDefinition;
		private string pWordEndDefinition;
		private ArrayList pWords;
		private char[] pSeparatorList = { '.' };

		public DottedNameParser(string pCurrent)
		{
			CurrentString = pCurrent;
			SetDefaultDefinitions();
		}

		public string WordBeginDefinition
		{
			get
			{
				return pWordBeginDefinition;
			}
			set
			{
				pWordBeginDefinition = value;
			}
		}

		public string WordEndDefinition
		{
			get
			{
				return pWordEndDefinition;
			}
			set
			{
				pWordEndDefinition = value;
			}
		}

		public bool BeginQuote
		{
			get
			{
				return CurrentString.StartsWith(WordBeginDefinition);
			}
		}

		public bool EndQuote
		{
			get
			{
				return CurrentString.EndsWith(WordEndDefinition);
			}
		}

		public bool IsStringQuoted
		{
			get
			{
				return BeginQuote && EndQuote;
			}
		}

		public string CurrentString
		{
			get
			{
				return pCurrentString;
			}
			set
			{
				pCurrentString = value;
			}
		}

		/// <summary>
		/// This getter has side effects: each read removes one leading character if the string
		/// starts with the begin marker and one trailing character if it ends with the end marker.
		/// Each side is checked on its own, so "[a" becomes "a", and reading twice on "[[a]]"
		/// strips two pairs.
		/// </summary>
		public string RemoveQuotes
		{
			get
			{
				if (BeginQuote)
				{
					RemoveFirstChar();
				}

				if (EndQuote)
				{
					RemoveLastChar();
				}

				return CurrentString;
			}
		}

		/// <summary>
		/// Cuts through the next '.', or through the end marker when the string starts with the
		/// begin marker, using the marker as a regex pattern. For example, "a.b" returns "a." and
		/// leaves "b", and "[x].y" returns "[x]" and leaves ".y".
		/// </summary>
		public string ThisWord
		{
			get
			{
				string endPattern = "\\.";

				if (BeginQuote)
				{
					endPattern = WordEndDefinition;
				}

				return CutWord(endPattern, true);
			}
		}

		public bool HasSpaces
		{
			get
			{
				return SqlText.Contains(CurrentString, " ");
			}
		}

		/// <summary>
		/// A fresh scan each read: every run of characters other than '.' becomes one word, so
		/// "a..b" gives "a" and "b" with no empty word.
		/// </summary>
		public ArrayList WordList
		{
			get
			{
				ArrayList words = new ArrayList();

				foreach (Match wordMatch in new Regex("[^\\.]+").Matches(CurrentString))
				{
					words.Add(wordMatch.Value);
				}

				return (ArrayList)words.Clone();
			}
		}

		public int WordCount
		{
			get
			{
				return pWords.Count;
			}
		}

		public void RemoveFirstChar()
		{
			CurrentString = CurrentString.Remove(0, 1);
		}

		public void RemoveLastChar()
		{
			CurrentString = CurrentString.Remove(CurrentString.Length - 1, 1);
		}

		public void SetDefaultDefinitions()
		{
			WordBeginDefinition = "[";
			WordEndDefinition = "]";
		}

		public string AppendWordEnd(string pWord)
		{
			return pWord + ".";
		}

		/// <summary>
		/// position is the start of the first match, or its end when pInclusive is true. The text
		/// before position is returned and removed from CurrentString. For example, "ab.cd" with
		/// pattern "\\." and pInclusive false returns "ab" and leaves ".cd". With no match the
		/// result is "" and nothing changes. With position 0 the whole string is returned and
		/// CurrentString also stays whole.
		/// </summary>
		public string CutWord(string pPattern, bool pInclusive)
		{

			string word = "";
			Regex wordRegEx = new Regex(pPattern);
			Match wordMatch = wordRegEx.Match(CurrentString);

			if (wordMatch.Success)
			{
				int position = wordMatch.Index;

				if (pInclusive)
				{
					position += wordMatch.Length;
				}

				word = CurrentString;
				int restLength = word.Length - position;

				if (position > 0)
				{
					word = word.Remove(position, restLength);
					CurrentString = CurrentString.Remove(0, position);
				}
			}

			return word;

		}

		/// <summary>
		/// Returns the remaining CurrentString, not the word that was cut.
		/// </summary>
		public string CutWordIfMatch(string pPattern, bool pInclusive)
		{

			if (new Regex(pPattern).IsMatch(CurrentString))
			{
				CutWord(pPattern, pInclusive);
			}

			return CurrentString;

		}

		/// <summary>
		/// Only the first matching pattern is used, and CurrentString becomes the text before its
		/// match, so the rest is discarded. For example, "ab.cd" with "\\." leaves "ab".
		/// </summary>
		public string CutFirstMatching(params string[] pPatterns)
		{

			foreach (string pattern in pPatterns)
			{
				if (new Regex(pattern).IsMatch(CurrentString))
				{
					CurrentString = CutWord(pattern, false);
					break;
				}
			}

			return CurrentString;

		}

		/// <summary>
		/// pCount caps the number of replacements, and Regex.Replace treats -1 as no limit.
		/// </summary>
		public string Replace(string pOld, string pNew, int pCount)
		{

			Regex ownRegEx = new Regex(pOld);

			this.CurrentString = ownRegEx.Replace(this.CurrentString, pNew, pCount);

			return this.CurrentString;

		}

		public void PrefixNumbers()
		{

			MatchCollection theMatchCollection;
			int i;
			Match theMatch;
			Regex theRegEx = new Regex(@"([a-zA-Z0-9\.\?\-\s]*)");

			theMatchCollection = theRegEx.Matches(this.CurrentString);

			// Matches are visited from last to first so that an insertion cannot shift the indexes
			// of matches still to be visited.
			for (i = theMatchCollection.Count - 1; i >= 0; i += -1)
			{
				theMatch = theMatchCollection[i];
				this.CurrentString = this.CurrentString.Insert(theMatch.Index, "");
			}

		}

		/// <summary>
		/// Uses CurrentString as the pattern and returns the first reference it matches. If none
		/// matches, it retries with every '#' removed from the pattern, then resets CurrentString
		/// from ownStack.DeCall(). An empty result means neither attempt matched.
		/// </summary>
		public string Replace(ArrayList pOldValues, bool pCapsLock)
		{

			string newValue;

			ValueStack ownStack;

			newValue = FindMatch(pOldValues, pCapsLock);

			if (SqlText.IsEmpty(newValue))
			{
				ownStack = new ValueStack();
				ownStack.Add(this.CurrentString);
				this.CurrentString = this.CurrentString.Replace("#", "");

				newValue = FindMatch(pOldValues, pCapsLock);

				this.CurrentString = (string)ownStack.DeCall();
			}

			return newValue;

		}

		/// <summary>
		/// Replacing the separators also reanalyzes at once, so the cached words never reflect the
		/// old separators.
		/// </summary>
		public void SetSeparators(char[] pSeparators)
		{
			pSeparatorList = pSeparators;
			Analyze();
		}

		public void Analyze()
		{
			pWords = new ArrayList();

			// A bracketed segment is one word even when it contains a separator; otherwise each
			// run of non-separator characters is a word. For example, "[a.b].c" gives "[a.b]" and
			// "c". The separators are escaped before they are placed in the character class.
			foreach (Match wordMatch in new Regex("\\[[^\\]]*\\]|[^" + Regex.Escape(new string(pSeparatorList)) + "]+").Matches(CurrentString))
			{
				pWords.Add(wordMatch.Value);
			}
		}

		/// <summary>
		/// Words are rejoined with the first separator only. A word containing a space goes through
		/// EnsureNameDelimiters and any other word is trimmed, so "My Table.x" keeps "My Table"
		/// delimited and "x" unchanged.
		/// </summary>
		public void Normalize()
		{
			string normalized = "";

			Analyze();

			foreach (string word in pWords)
			{
				if (normalized != "")
				{
					normalized += pSeparatorList[0];
				}

				normalized += SqlText.Contains(word, " ") ? SqlText.EnsureNameDelimiters(word) : word.Trim();
			}

			CurrentString = normalized;
		}

		/// <summary>
		/// Reads the cached list, so an empty list throws ArgumentOutOfRangeException, and the list
		/// is null until Analyze has run.
		/// </summary>
		public string LastWord()
		{
			return (string)pWords[pWords.Count - 1];
		}

		public string FirstWord()
		{
			return (string)pWords[0];
		}

		public string WordAt(int pPosition)
		{
			return (string)pWords[pPosition];
		}

		/// <summary>
		/// Counts the length of the common prefix, ignoring case, within the shorter of the two
		/// strings. For example, "Table" against "TAXI" gives 2, because 'B' and 'X' differ at
		/// position 2.
		/// </summary>
		public int MatchingLength(string pCompare)
		{

			int matching = 0;
			int length;

			if (pCompare.Length >= CurrentString.Length)
			{
				length = CurrentString.Length;
			}
			else
			{
				length = pCompare.Length;
			}

			string compareUpper = pCompare.ToUpper();
			string currentUpper = CurrentString.ToUpper();

			for (int position = 0; position < length; position++)
			{
				if (compareUpper.Substring(position, 1) != currentUpper.Substring(position, 1))
				{
					break;
				}

				matching = position + 1;
			}

			return matching;

		}

		/// <summary>
		/// CurrentString is compiled as a regex, so any metacharacters in it take effect. pCapsLock
		/// selects case-insensitive matching. Returns "" when no reference matches.
		/// </summary>
		private string FindMatch(ArrayList pReferences, bool pCapsLock)
		{

			string compResult = "";
			Regex replaceRegEx;

			if (pCapsLock)
			{
				replaceRegEx = new Regex(this.CurrentString, RegexOptions.IgnoreCase);
			}
			else
			{
				replaceRegEx = new Regex(this.CurrentString);
			}

			foreach (string currentValue in pReferences)
			{
				if (replaceRegEx.IsMatch(currentValue))
				{
					compResult = currentValue;

					break;
				}
			}

			return compResult;

		}

	}

}
