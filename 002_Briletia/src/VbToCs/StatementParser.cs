/*
 * Turns one line of source text into a tree of rows in a ParseTreeDataSet, then lets callers
 * rewrite that line token by token and read it back. Parse adds a root row for the whole line and
 * classifies it by a '?' marker. It then splits off segments, trims the margins with two regular
 * expressions, and cuts the body into word and punctuation tokens. Rows live in the data table,
 * while the tokens list holds the guids of tracked rows in output order. Every editing method
 * finds, inserts or deletes through that list, and OutputStatement joins along it. A static
 * keyword map, read once from a DES-encrypted XML file beside the assembly, is shared by all
 * instances and supplies replacement token text.
 */
namespace VbToCs
{
	using Common.Lines;
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Data;
	using System.IO;
	using System.Security.Cryptography;
	using System.Text;
	using System.Text.RegularExpressions;

	public class StatementParser
	{
		/// <summary>
		/// Holds the single ParseTree row and every node row; AppendNode and InsertNode both attach
		/// new nodes to ParseTree[0].
		/// </summary>
		private ParseTreeDataSet treeData = new ParseTreeDataSet();
		/// <summary>
		/// The parent that AppendNode attaches to; AppendNode leaves it on the node it just added,
		/// so AddChild and AddChildAt save and restore it to keep siblings under one parent.
		/// </summary>
		private ParseTreeDataSet.NodeRow currentNode = null;
		/// <summary>
		/// Guids of tracked nodes in output order. Every index-based method works on positions in
		/// this list, and BuildText joins along it, so a node's place here, not its row order in
		/// the table, decides where its text appears.
		/// </summary>
		private StringCollection tokens = new StringCollection();
		private string currentStatement = string.Empty;
		private bool finished = false;
		private int markerPosition = 0;
		/// <summary>
		/// Static and shared by every instance; filled only by LoadKeywords, which only the
		/// two-argument constructor calls.
		/// </summary>
		public static NameValueCollection KeywordMap = new NameValueCollection();
		/// <summary>
		/// Non-null once LoadKeywords has started, which keeps the keyword file from being read a
		/// second time in the same process.
		/// </summary>
		private static KeywordDataSet keywordData = null;
		/// <summary>
		/// Set as a side effect of IsPropertyAssignment and read back by AssignmentTarget.
		/// </summary>
		private string assignmentTarget = string.Empty;
		private int dotCount = 0;
		private string assignmentProperty = string.Empty;
		private string checkForLabel = string.Empty;
		private string withStatement = string.Empty;
		private EnumState isInEnum = EnumState.Outside;
		private string functionName = string.Empty;
		private string lineLabel = string.Empty;
		private string statementType = string.Empty;

		private int MarkerIndex
		{
			get
			{
				// Position of the first '?' in the statement, or -1; GetStatementKind treats it as
				// the split marker.
				return this.CurrentStatement.IndexOf("?");
			}
		}

		private int QuoteIndex
		{
			get
			{
				// Position of the first double quote, or -1; when one exists, the marker search is
				// redone by FindMarkerOutsideString.
				return this.CurrentStatement.IndexOf('"');
			}
		}

		private ParseTreeDataSet TreeData
		{
			get
			{
				return this.treeData;
			}
		}

		private ParseTreeDataSet.NodeTable Nodes
		{
			get
			{
				return this.TreeData.Node;
			}
		}

		private ParseTreeDataSet.NodeRow CurrentNode
		{
			get
			{
				return this.currentNode;
			}
			set
			{
				this.currentNode = value;
			}
		}

		private ParseTreeDataSet.NodeRow RootNode
		{
			get
			{
				// The first row in the node table; Parse adds the root before anything else, so
				// this is the root while that row is kept.
				return this.Nodes[0];
			}
		}

		public StringCollection Tokens
		{
			get
			{
				return this.tokens;
			}
		}

		private int MarkerPosition
		{
			get
			{
				return this.markerPosition;
			}
			set
			{
				this.markerPosition = value;
			}
		}

		private ParseTreeDataSet.NodeRow LastNonBlankNode
		{
			get
			{
				// Searches the tokens from the end for the first non-blank one. If every token is
				// blank, the loop ends on index 0 and returns that blank first token. It returns
				// null only when there are no tokens or a lookup throws. The search is repeated on
				// every read.
				ParseTreeDataSet.NodeRow result;
				try
				{
					ParseTreeDataSet.NodeRow node = null;
					if (this.Tokens.Count > 0)
					{
						for (int index = this.Tokens.Count - 1; index >= 0; index--)
						{
							node = this.FindNodeByGuid(this.Tokens[index]);
							if (this.IsNotBlank(node))
							{
								break;
							}
						}
					}
					result = node;
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
					result = null;
				}
				return result;
			}
		}

		public string CurrentStatement
		{
			get
			{
				return this.currentStatement;
			}
			set
			{
				this.currentStatement = value;
			}
		}

		public string OutputStatement
		{
			get
			{
				string str = string.Empty;
				// Parse always adds a root row, so an empty table means Parse never ran
				// (two-argument constructor with another mode), and the raw statement is returned.
				if (this.Nodes.Count > 0)
				{
					str = this.BuildText(this.RootNode, string.Empty);
				}
				else
				{
					str = this.CurrentStatement;
				}
				return str;
			}
		}

		public bool Finished
		{
			get
			{
				return this.finished;
			}
			set
			{
				this.finished = value;
			}
		}

		public string AssignmentTarget
		{
			get
			{
				// Uses the token just before the first "=". If IsPropertyAssignment finds a
				// matching token before it, the field that method set is returned; otherwise the
				// text of that token is returned.
				string myText = string.Empty;
				ParseTreeDataSet.NodeRow r = this.AssignmentNode;
				if (r != null)
				{
					if (this.IsPropertyAssignment(r))
					{
						myText = this.assignmentTarget;
					}
					else
					{
						myText = r.MyText;
					}
				}
				return myText;
			}
		}

		private ParseTreeDataSet.NodeRow AssignmentNode
		{
			get
			{
				return this.FindNextNode("=");
			}
		}

		public bool SimplePropertyAssigment
		{
			get
			{
				// True only when IsPropertyAssignment counts exactly one matching token before the
				// assignment node.
				bool flag = false;
				ParseTreeDataSet.NodeRow r = this.FindNextNode("=");
				if (r != null)
				{
					if (this.IsPropertyAssignment(r))
					{
						flag = this.dotCount == 1;
					}
				}
				return flag;
			}
		}

		public string AssignmentProperty
		{
			get
			{
				string property = string.Empty;
				ParseTreeDataSet.NodeRow r = this.AssignmentNode;
				if (r != null)
				{
					if (this.IsPropertyAssignment(r))
					{
						property = this.assignmentProperty;
					}
				}
				return property;
			}
		}

		public string WithStatement
		{
			get
			{
				return this.withStatement;
			}
			set
			{
				this.withStatement = value;
			}
		}

		public string CheckForLabel
		{
			get
			{
				return this.checkForLabel;
			}
			set
			{
				this.checkForLabel = value;
			}
		}

		public EnumState IsInEnum
		{
			get
			{
				return this.isInEnum;
			}
			set
			{
				this.isInEnum = value;
			}
		}

		public string FunctionName
		{
			get
			{
				return this.functionName;
			}
			set
			{
				this.functionName = value;
			}
		}

		public string LineLabel
		{
			get
			{
				return this.lineLabel;
			}
			set
			{
				this.lineLabel = value;
			}
		}

		public string StatementType
		{
			get
			{
				return this.statementType;
			}
			set
			{
				this.statementType = value;
			}
		}

		/// <summary>
		/// Loads the shared keyword map before anything else, so a parser built this way can use
		/// KeywordMap even when it does not parse.
		/// </summary>
		public StatementParser(string statement, string mode)
		{
			this.CurrentStatement = statement;
			this.LoadKeywords();
			// Parsing runs only when mode equals the decoded word upper-cased with its first
			// character dropped; otherwise no nodes are created.
			if (mode == StringDecoder.Decode("", 1570784066).ToUpper().Substring(1))
			{
				this.Parse();
			}
		}

		/// <summary>
		/// Parses at once but does not load keywords, so KeywordMap is empty unless the other
		/// constructor has already run in this process.
		/// </summary>
		public StatementParser(string statement)
		{
			this.CurrentStatement = statement;
			this.Parse();
		}

		public void Parse()
		{
			// Adds the ParseTree row first, because AppendNode attaches each node to ParseTree[0].
			this.TreeData.ParseTree.AddNewParseTreeRow();
			this.AddRootNode(this.CurrentStatement);
			// HasText reads the root just added; when SplitStatement returns false (a statement
			// classed as Ending), margin splitting and tokenizing are skipped and the line stays
			// as a single child.
			if (this.HasText() && this.SplitStatement())
			{
				// FindNodeByType needs exactly one node of this type; SplitMargins reads its text,
				// so the segment must exist.
				this.CurrentNode = this.FindNodeByType(StringDecoder.Decode("", 1843289852));
				this.SplitMargins();
			}
		}

		/// <summary>
		/// The root is accepted even when the text is empty, because AppendNode lets a zero-length
		/// node through when there is no current node.
		/// </summary>
		private bool AddRootNode(string text)
		{
			return this.AppendNode(text, StringDecoder.Decode("", 90758528), 0);
		}

		/// <summary>
		/// Adds a node under CurrentNode and makes it the new CurrentNode. Its child order is the
		/// parent's child count before the add: a parent with two children gives the new node order
		/// 2, then the count becomes 3. Empty text is rejected except for the root, so zero-length
		/// segments never become nodes.
		/// </summary>
		private bool AppendNode(string text, string type, int start)
		{
			bool added = text.Length > 0;
			bool isRoot = this.CurrentNode == null;
			int length = text.Length;
			if (!added && start == 0 && length == 0)
			{
				added = isRoot;
			}
			if (added)
			{
				string parentGuid = string.Empty;
				int childOrder = 0;
				// The root's parent guid is the empty guid, so no real node can be taken for its
				// parent.
				if (isRoot)
				{
					parentGuid = Guid.Empty.ToString(StringDecoder.Decode("", 1578530359));
				}
				else
				{
					parentGuid = this.CurrentNode.MyGuid;
					childOrder = this.CurrentNode.ChildCount;
				}
				string guid = Guid.NewGuid().ToString(StringDecoder.Decode("", 33033291));
				this.CurrentNode = this.Nodes.AddNode(guid, parentGuid, childOrder, text, type, start, length, childOrder, this.TreeData.ParseTree[0]);
				// Only tracked types join the token list; untracked nodes stay in the table but
				// take no part in token indexing or in BuildText.
				if (this.IsTrackedType(type))
				{
					this.tokens.Add(this.CurrentNode.MyGuid);
				}
				if (!isRoot)
				{
					ParseTreeDataSet.NodeRow parent = this.FindNodeByGuid(parentGuid);
					parent.BeginEdit();
					// The count is committed at once with AcceptChanges so that the next sibling
					// reads the new value as its child order.
					parent.ChildCount = parent.ChildCount + 1;
					parent.EndEdit();
					parent.AcceptChanges();
				}
			}
			return added;
		}

		public ParseTreeDataSet.NodeRow FindNodeByGuid(string guid)
		{
			// Builds a Select filter around the guid; SelectSingleNode turns a missing or repeated
			// guid into null.
			return this.SelectSingleNode(StringDecoder.Decode("", 1697535020) + guid + StringDecoder.Decode("", 1073263326));
		}

		private ParseTreeDataSet.NodeRow SelectSingleNode(string filter)
		{
			ParseTreeDataSet.NodeRow node = null;
			DataRow[] rows = this.Nodes.Select(filter);
			// Exactly one matching row is required; zero or several matches give null rather than
			// the first row.
			if (rows.Length == 1)
			{
				node = (ParseTreeDataSet.NodeRow)rows[0];
			}
			return node;
		}

		private bool HasText()
		{
			// Reads the length stored when the node was added, not its current text, so edits made
			// later through SetNodeText do not change the answer.
			return this.CurrentNode.MyLength > 0;
		}

		private bool SplitStatement()
		{
			bool result = true;
			// Opening cuts the statement at the marker into two sibling segments. Ending marks the
			// parser finished and stops Parse after adding the whole line. Normal adds the whole
			// line as one child.
			switch (this.GetStatementKind())
			{
				case StatementKind.Opening:
					this.AddSegments(new int[] { this.MarkerPosition }, StringDecoder.Decode("", 1605605562), StringDecoder.Decode("", 144436029));
					break;
				case StatementKind.Ending:
					result = false;
					this.Finished = true;
					this.AddChild(this.CurrentStatement, StringDecoder.Decode("", 1266348433));
					break;
				case StatementKind.Normal:
					this.AddChild(this.CurrentStatement, StringDecoder.Decode("", 619823568));
					break;
			}
			return result;
		}

		/// <summary>
		/// Adds one child while keeping CurrentNode unchanged, so a run of calls puts every segment
		/// under the same parent.
		/// </summary>
		private void AddChildAt(string text, string type, int start)
		{
			ParseTreeDataSet.NodeRow saved = this.CurrentNode;
			this.AppendNode(text, type, start);
			this.CurrentNode = saved;
		}

		private void AddChild(string text, string type)
		{
			ParseTreeDataSet.NodeRow saved = this.CurrentNode;
			this.AppendNode(text, type, 0);
			this.CurrentNode = saved;
		}

		private StatementKind GetStatementKind()
		{
			StatementKind kind = StatementKind.Normal;
			// The marker index is stored first because ClassifyMarker and the final replacement
			// both read MarkerPosition, which may be replaced by the string-aware search.
			this.MarkerPosition = this.MarkerIndex;
			if (this.MarkerPosition > -1)
			{
				if (this.MarkerPosition == 0)
				{
					kind = StatementKind.Ending;
				}
				else
				{
					// With a double quote present, the plain '?' index is dropped and the position
					// comes from FindMarkerOutsideString instead; -1 from that search classifies
					// the line as Normal.
					if (this.QuoteIndex > -1)
					{
						this.MarkerPosition = this.FindMarkerOutsideString();
					}
					kind = this.ClassifyMarker(this.MarkerPosition);
				}
				// The character at the marker is swapped for a decoded string, so the segment text
				// no longer holds the original character.
				if (this.MarkerPosition > -1)
				{
					this.CurrentStatement = this.CurrentStatement.Remove(this.MarkerPosition, 1);
					this.CurrentStatement = this.CurrentStatement.Insert(this.MarkerPosition, StringDecoder.Decode("", 1914357322));
				}
			}
			return kind;
		}

		/// <summary>
		/// Opening when something other than whitespace comes before the marker, Ending when only
		/// whitespace does. For "  ?x" at 2, "?x" equals "?x" trimmed, so Ending; for "a ?x" at 2,
		/// "a ?x" differs from "?x", so Opening. A position of 0 or below gives Normal.
		/// </summary>
		private StatementKind ClassifyMarker(int position)
		{
			StatementKind kind = StatementKind.Normal;
			if (position > 0)
			{
				kind = StatementKind.Opening;
				if (this.CurrentStatement.Trim() == this.CurrentStatement.Substring(position).Trim())
				{
					kind = StatementKind.Ending;
				}
			}
			return kind;
		}

		/// <summary>
		/// Scans for an apostrophe that is not inside double quotes and returns the first one
		/// found, or -1. After that first hit the state is Quoted and later apostrophes are
		/// ignored.
		/// </summary>
		private int FindMarkerOutsideString()
		{
			int position = -1;
			QuoteState state = QuoteState.Plain;
			int index = 0;
			while (index < this.CurrentStatement.Length)
			{
				int step = 1;
				char current = this.CurrentStatement[index];
				if (current == '"')
				{
					int offset = 1;
					switch (state)
					{
						case QuoteState.Escaped:
							state = QuoteState.Plain;
							break;
						// Jumps over a double-quoted run: for "ab"c at 0, the scan stops at the
						// closing quote at 3, so step becomes 4 and the next character read is c.
						case QuoteState.Plain:
							offset++;
							while (this.CharAt(index + offset) != '"' && index + offset < this.CurrentStatement.Length)
							{
								offset++;
							}
							step += offset;
							break;
					}
				}
				else if (current == '\'' && state == QuoteState.Plain)
				{
					// An apostrophe with another apostrophe two places on is treated as a pair,
					// and the index moves 3 characters past the first one.
					if (this.CharAt(index + 2) != '\'')
					{
						state = QuoteState.Quoted;
						position = index;
					}
					else
					{
						step += 2;
					}
				}
				index += step;
			}
			return position;
		}

		/// <summary>
		/// Starts again from the text of the segment node that Parse selected, so any margin
		/// regexes apply to that segment alone.
		/// </summary>
		private void SplitMargins()
		{
			int start = 0;
			this.CurrentStatement = this.CurrentNode.MyText;
			int end = this.CurrentStatement.Length;
			Match match = Regex.Match(this.CurrentStatement, StringDecoder.Decode("", 412644455));
			// The leading match counts only when it begins at index 0; its length becomes the
			// body's start.
			if (match.Success && match.Index == 0)
			{
				start = match.Length;
			}
			match = Regex.Match(this.CurrentStatement, StringDecoder.Decode("", 1842487542), RegexOptions.RightToLeft);
			// Searching right to left, the trailing match is trimmed only when it begins at the
			// last character.
			if (match.Success && match.Index == this.CurrentStatement.Length - 1)
			{
				end -= match.Length;
			}
			// Nothing is left between the margins, so the line is marked finished and no tokens
			// are made.
			if (end <= start)
			{
				this.Finished = true;
				return;
			}
			// Positions {start, end} give three siblings: leading margin, body and trailing
			// margin. For a 9-character line with start 2 and end 7, the pieces are 0..2, 2..7 and
			// 7..9. Empty margins are dropped by AppendNode.
			this.AddSegments(new int[] { start, end }, StringDecoder.Decode("", 1425015870), StringDecoder.Decode("", 1854211146), StringDecoder.Decode("", 1614124568));
			this.CurrentStatement = this.CurrentStatement.Substring(start, end - start);
			this.CurrentNode = this.FindNodeByType(StringDecoder.Decode("", 1412645800));
			if (this.CurrentNode != null)
			{
				this.Tokenize();
			}
		}

		/// <summary>
		/// Each word or single punctuation character, after quoted runs are joined, becomes one
		/// child of the body node and, when tracked, one token in order.
		/// </summary>
		private void Tokenize()
		{
			int index = 0;
			StringCollection words = this.SplitWords(this.CurrentStatement, false);
			StringCollection parts = this.JoinQuotedTokens(words);
			while (index < parts.Count)
			{
				this.AddChild(parts[index++], StringDecoder.Decode("", 711018416));
			}
		}

		private ParseTreeDataSet.NodeRow FindNodeByType(string type)
		{
			return this.SelectSingleNode(StringDecoder.Decode("", 1710921596) + type + StringDecoder.Decode("", 1146304409));
		}

		/// <summary>
		/// Every type except the seven listed is tracked and joins the token list.
		/// </summary>
		private bool IsTrackedType(string type)
		{
			bool tracked = true;
			if (type == StringDecoder.Decode("", 534715573)
				|| type == StringDecoder.Decode("", 1524026761)
				|| type == StringDecoder.Decode("", 1140044039)
				|| type == StringDecoder.Decode("", 382133170)
				|| type == StringDecoder.Decode("", 2115161607)
				|| type == StringDecoder.Decode("", 441230064)
				|| type == StringDecoder.Decode("", 240886385))
			{
				tracked = false;
			}
			return tracked;
		}

		/// <summary>
		/// Needs one more type than positions. Each position ends one piece and starts the next,
		/// and the last type labels the rest of the statement.
		/// </summary>
		private void AddSegments(int[] positions, params string[] types)
		{
			int start = 0;
			for (int index = 0; index < positions.Length; index++)
			{
				int end = positions[index];
				this.AddChildAt(this.CurrentStatement.Substring(start, end - start), types[index], start);
				start = end;
			}
			this.AddChildAt(this.CurrentStatement.Substring(start, this.CurrentStatement.Length - start), types[types.Length - 1], start);
		}

		/// <summary>
		/// Joins token texts in list order, then adds the text of the first row in the table with
		/// the trailer type, or nothing if there is none.
		/// </summary>
		private string BuildText(ParseTreeDataSet.NodeRow root, string prefix)
		{
			string text = string.Empty;
			string trailer = string.Empty;
			foreach (string guid in this.Tokens)
			{
				this.FindNodeByGuid(guid);
				text += this.GetTokenText(guid);
			}
			foreach (ParseTreeDataSet.NodeRow row in this.Nodes.Rows)
			{
				if (row.MyType == StringDecoder.Decode("", 1882521954))
				{
					trailer = row.MyText;
					break;
				}
			}
			text += trailer;
			return text;
		}

		public string GetTokenText(string guid)
		{
			return this.FindNodeByGuid(guid).MyText;
		}

		public string GetTokenTextByGuid(Guid guid)
		{
			return this.FindNodeByGuid(guid.ToString(StringDecoder.Decode("", 1689432983))).MyText;
		}

		/// <summary>
		/// Runs of letters, digits and underscores form words, and every other character is its own
		/// word: "x = a_1" gives "x", " ", "=", " ", "a_1". With keepEscapes, a backslash stays
		/// joined to the next character: "\.x" gives "\." and "x", while "\ab" gives "\ab".
		/// </summary>
		private StringCollection SplitWords(string text, bool keepEscapes)
		{
			StringCollection words = new StringCollection();
			string word = string.Empty;
			bool isWord = false;
			bool escaped = false;
			foreach (char c in text.ToCharArray())
			{
				isWord = char.IsLetterOrDigit(c);
				if (!isWord)
				{
					isWord = c == '_';
				}
				if (escaped || isWord)
				{
					word += c;
					if (escaped)
					{
						// An escape followed by a non-word character is closed at once. One
						// followed by a word character keeps collecting that word.
						if (!isWord)
						{
							this.FlushWord(words, ref word);
						}
						escaped = false;
					}
				}
				else
				{
					this.FlushWord(words, ref word);
					word = c.ToString();
					if (c == '\\' && keepEscapes)
					{
						escaped = true;
					}
					else
					{
						this.FlushWord(words, ref word);
					}
				}
			}
			this.FlushWord(words, ref word);
			return words;
		}

		/// <summary>
		/// Opening a run: text before the marker becomes its own part and text starts at the
		/// marker. Closing at the last character of the token: the token is added to text and the
		/// whole run becomes one part.
		/// </summary>
		private void SplitAtQuote(string token, int index, ref bool inQuote, ref string text, StringCollection parts)
		{
			if (inQuote)
			{
				if (index < token.Length - 1)
				{
					text = text + token.Substring(0, index);
					parts.Add(token.Substring(index));
				}
				else
				{
					text = text + token;
					parts.Add(text);
				}
				inQuote = false;
				text = string.Empty;
			}
			else
			{
				inQuote = true;
				if (index > 0)
				{
					parts.Add(token.Substring(0, index));
					text = token.Substring(index);
				}
				else
				{
					text = token;
				}
			}
		}

		/// <summary>
		/// Words with no marker inside an open run are added to the run's text; outside a run they
		/// pass through unchanged.
		/// </summary>
		private StringCollection MergeQuoted(StringCollection words)
		{
			StringCollection result = new StringCollection();
			bool inQuote = false;
			string text = string.Empty;
			foreach (string word in words)
			{
				int index = word.IndexOf(StringDecoder.Decode("", 218108150));
				if (index > -1)
				{
					this.SplitAtQuote(word, index, ref inQuote, ref text, result);
				}
				else if (inQuote)
				{
					text += word;
				}
				else
				{
					result.Add(word);
				}
			}
			return result;
		}

		private StringCollection JoinQuotedTokens(StringCollection words)
		{
			StringCollection result = null;
			// Merging runs only when the statement holds the decoded string; otherwise the word
			// list is used as it is.
			if (this.CurrentStatement.IndexOf(StringDecoder.Decode("", 1551634871)) > -1)
			{
				result = this.MergeQuoted(words);
			}
			else
			{
				result = words;
			}
			return result;
		}

		/// <summary>
		/// Empty words are never added, so repeated flushes do not make empty tokens.
		/// </summary>
		private void FlushWord(StringCollection words, ref string word)
		{
			if (word != string.Empty)
			{
				words.Add(word);
				word = string.Empty;
			}
		}

		/// <summary>
		/// Returns '\0' at or past the end, so lookahead in FindMarkerOutsideString can run off the
		/// end of the statement without throwing.
		/// </summary>
		private char CharAt(int index)
		{
			char c = '\0';
			if (index < this.CurrentStatement.Length)
			{
				c = this.CurrentStatement[index];
			}
			return c;
		}

		public void SetTokenText(int index, string text)
		{
			this.SetNodeText(this.FindNodeByGuid(this.Tokens[index]), text);
		}

		/// <summary>
		/// The change is committed at once so that the row is not left in an edited state for later
		/// Select calls.
		/// </summary>
		public void SetNodeText(ParseTreeDataSet.NodeRow node, string text)
		{
			node.BeginEdit();
			node.MyText = text;
			node.EndEdit();
			node.AcceptChanges();
		}

		/// <summary>
		/// The guid leaves the token list first, so every later token moves down one index. Callers
		/// that delete repeatedly at a fixed index depend on this shift. Null is ignored.
		/// </summary>
		public void DeleteNode(ParseTreeDataSet.NodeRow node)
		{
			if (node != null)
			{
				this.Tokens.Remove(node.MyGuid);
				node.Delete();
				this.treeData.AcceptChanges();
			}
		}

		public ParseTreeDataSet.NodeRow FindNode(string text)
		{
			return this.FindNodeFrom(text, 0);
		}

		/// <summary>
		/// Exact, case-sensitive text match against tokens from start onward; returns the first hit
		/// or null.
		/// </summary>
		private ParseTreeDataSet.NodeRow FindNodeFrom(string text, int start)
		{
			ParseTreeDataSet.NodeRow node = null;
			for (int index = start; index < this.Tokens.Count; index++)
			{
				string guid = this.Tokens[index];
				if (this.GetTokenText(guid) == text)
				{
					node = this.FindNodeByGuid(guid);
					break;
				}
			}
			return node;
		}

		/// <summary>
		/// Inserts a new token at the sibling's index plus offset. Offset 1 puts it directly after
		/// the sibling, and offsets 1, 2, 3 put several texts after it in order. The new node
		/// shares the sibling's parent.
		/// </summary>
		private void InsertNode(ParseTreeDataSet.NodeRow sibling, string text, int offset)
		{
			ParseTreeDataSet.NodeRow parent = this.FindNodeByGuid(sibling.MyParent);
			string guid = Guid.NewGuid().ToString(StringDecoder.Decode("", 732916836));
			ParseTreeDataSet.NodeRow node = this.Nodes.AddNode(guid, parent.MyGuid, parent.ChildCount + 1, text, StringDecoder.Decode("", 150057860), 0, text.Length, sibling.childOrder + 1, this.TreeData.ParseTree[0]);
			int index = this.Tokens.IndexOf(sibling.MyGuid) + offset;
			this.tokens.Insert(index, node.MyGuid);
		}

		private ParseTreeDataSet.NodeRow FindMatchingToken(string pattern)
		{
			ParseTreeDataSet.NodeRow node = null;
			foreach (string guid in this.Tokens)
			{
				if (Regex.IsMatch(this.GetTokenText(guid), pattern))
				{
					node = this.FindNodeByGuid(guid);
					break;
				}
			}
			return node;
		}

		/// <summary>
		/// Drops only zero-length strings; whitespace pieces are kept.
		/// </summary>
		private StringCollection RemoveEmpty(string[] items)
		{
			StringCollection result = new StringCollection();
			foreach (string item in items)
			{
				if (item != string.Empty)
				{
					result.Add(item);
				}
			}
			return result;
		}

		/// <summary>
		/// Tests each pattern as an unanchored regex against consecutive tokens beginning at start,
		/// so "End" also matches "EndX".
		/// </summary>
		private bool MatchesAt(int start, StringCollection patterns)
		{
			bool matches = true;
			for (int index = 0; index < patterns.Count; index++)
			{
				if (!Regex.IsMatch(this.GetTokenText(this.Tokens[index + start]), patterns[index]))
				{
					matches = false;
					break;
				}
			}
			return matches;
		}

		/// <summary>
		/// Splits the pattern into tokens the same way a statement is split, with escapes kept so a
		/// piece such as "\." stays one regex. A single piece just finds the first matching token.
		/// Otherwise the whole sequence is checked from the first token that matches piece 0.
		/// </summary>
		private ParseTreeDataSet.NodeRow MergeTokens(string pattern)
		{
			StringCollection parts = this.SplitWords(pattern, true);
			ParseTreeDataSet.NodeRow node = null;
			int count = parts.Count;
			if (count == 1)
			{
				node = this.FindMatchingToken(pattern);
				return node;
			}
			node = this.FindMatchingToken(parts[0]);
			if (node == null)
			{
				return node;
			}
			int start = this.Tokens.IndexOf(node.MyGuid);
			if (this.MatchesAt(start, parts))
			{
				int next = start + 1;
				// Deleting at the fixed index next removes the count-1 following tokens, because
				// each deletion shifts the next one into that slot. For "End If" (three pieces)
				// two tokens go and "End" remains.
				while (count-- > 1)
				{
					this.DeleteNode(this.FindNodeByGuid(this.Tokens[next]));
				}
				node = this.FindNodeByGuid(this.Tokens[start]);
			}
			return node;
		}

		/// <summary>
		/// The returned token keeps only its own text until SetNodeTextSplit overwrites it with the
		/// new text.
		/// </summary>
		public void SetStatementText(string pattern, string text)
		{
			ParseTreeDataSet.NodeRow node = this.MergeTokens(pattern);
			this.SetNodeTextSplit(node, text);
		}

		public void SetNodeTextSplit(ParseTreeDataSet.NodeRow node, string text)
		{
			if (node != null)
			{
				string[] pieces = Regex.Split(text, StringDecoder.Decode("", 971628528));
				StringCollection parts = this.RemoveEmpty(pieces);
				// When the text splits into several non-empty pieces, the first replaces the
				// node's text and the others become new tokens right after it in order; otherwise
				// the whole text is stored unchanged.
				if (parts.Count > 1)
				{
					this.SetNodeText(node, parts[0]);
					for (int index = 1; index < parts.Count; index++)
					{
						this.InsertNode(node, parts[index], index);
					}
				}
				else
				{
					this.SetNodeText(node, text);
				}
			}
		}

		public void WriteStatement(string text)
		{
			// With any token present, the text is inserted as a new token after the last non-blank
			// one. Only with no tokens at all is it added as a child of the node of the given
			// type.
			if (this.LastNonBlankNode != null)
			{
				this.SetNodeAt(this.LastNonBlankNode, text);
				return;
			}
			this.CurrentNode = this.FindNodeByType(StringDecoder.Decode("", 724017935));
			this.AddChild(text, StringDecoder.Decode("", 1323432264));
		}

		/// <summary>
		/// Overwrites the last non-blank token, or the first token when all are blank, with the
		/// given text.
		/// </summary>
		public void SetCurrentNodeText(string oldText, string text)
		{
			if (this.LastNonBlankNode != null)
			{
				this.SetNodeText(this.LastNonBlankNode, text);
			}
		}

		public void ProcessPendingText()
		{
			try
			{
				// Adds one decoded string when the last non-blank token ends in none of the four
				// listed characters, and another when that token's text is empty. Exceptions are
				// written to the console and not passed on.
				if (!this.Finished && this.LastNonBlankNode != null)
				{
					if (this.LastNonBlankNode.MyText != string.Empty)
					{
						char last = this.LastNonBlankNode.MyText[this.LastNonBlankNode.MyText.Length - 1];
						string ending = last.ToString();
						if (ending != StringDecoder.Decode("", 627694330)
							&& ending != StringDecoder.Decode("", 230456627)
							&& ending != StringDecoder.Decode("", 1315815300)
							&& ending != StringDecoder.Decode("", 1789321494))
						{
							this.WriteStatement(StringDecoder.Decode("", 789663429));
						}
					}
					else
					{
						this.WriteStatement(StringDecoder.Decode("", 1967538203));
					}
				}
			}
			catch (Exception ex)
			{
				Console.Write(ex.Message);
			}
		}

		/// <summary>
		/// Walks keys in collection order and returns the mapped value of the first one that
		/// matches, or empty. Each key needs an entry in patterns that is empty or parses as a
		/// bool. "True" uses a regex built from a prefix and the key. Otherwise an exact match is
		/// tried first, then a regex wrapped around the key.
		/// </summary>
		public string MatchKeyword(NameValueCollection keywords, NameValueCollection patterns)
		{
			string result = string.Empty;
			foreach (string key in keywords.Keys)
			{
				bool isPattern = false;
				if (patterns[key].ToString() != string.Empty)
				{
					isPattern = bool.Parse(patterns[key]);
				}
				if (isPattern)
				{
					if (Regex.IsMatch(this.CurrentStatement, StringDecoder.Decode("", 1339997905) + key))
					{
						result = keywords[key];
						break;
					}
				}
				else if (this.CurrentStatement == key)
				{
					result = keywords[key];
					break;
				}
				else if (Regex.IsMatch(this.CurrentStatement, StringDecoder.Decode("", 746535752) + key + StringDecoder.Decode("", 92498620)))
				{
					result = keywords[key];
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Replaces the text of each token whose text is a key in KeywordMap. NameValueCollection
		/// lookups ignore case, and a key with an empty mapping blanks its token.
		/// </summary>
		public void ApplyKeywordMap()
		{
			foreach (string guid in this.Tokens)
			{
				string mapped = KeywordMap.Get(this.GetTokenText(guid));
				if (mapped != null)
				{
					this.SetNodeText(this.FindNodeByGuid(guid), mapped);
				}
			}
		}

		private void LoadKeywords()
		{
			if (keywordData != null)
			{
				return;
			}
			// The static field is assigned before the file is read, so if reading throws, later
			// calls return early and the map stays as it was.
			keywordData = new KeywordDataSet();
			string folder = new FileInfo(this.GetType().Assembly.Location).Directory.FullName;
			// The DES key comes from CryptDeriveKey over a fixed password, with the algorithm and
			// hash named by decoded strings.
			PasswordDeriveBytes derive = new PasswordDeriveBytes(StringDecoder.Decode("", 1199422426), null);
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			byte[] key = derive.CryptDeriveKey(StringDecoder.Decode("", 448975726), StringDecoder.Decode("", 108851549), 0, new byte[8]);
			FileStream file = new FileStream(Strings.JoinPath(folder, StringDecoder.Decode("", 1030505058)), FileMode.Open, FileAccess.Read);
			// The derived key is passed as both key and IV to the decryptor.
			CryptoStream crypto = new CryptoStream(file, des.CreateDecryptor(key, key), CryptoStreamMode.Read);
			// The decrypted bytes are read as UTF-16 XML; closing the reader also closes the
			// crypto and file streams.
			StreamReader reader = new StreamReader(crypto, Encoding.Unicode);
			keywordData.ReadXml(reader);
			reader.Close();
			// An entry with a CSKeyword maps to it. Without one, it maps to the lower-cased VB
			// keyword only when LowerCase is set and NotMapped is not; otherwise it maps to an
			// empty string.
			foreach (KeywordDataSet.KeywordEntryRow entry in keywordData.KeywordEntry)
			{
				string text = string.Empty;
				if (!entry.IsCSKeywordNull())
				{
					text = entry.CSKeyword;
				}
				else
				{
					bool mapped = true;
					if (!entry.IsNotMappedNull())
					{
						mapped = !entry.NotMapped;
					}
					if (mapped && !entry.IsLowerCaseNull() && entry.LowerCase)
					{
						text = entry.VBKeyword.ToLower();
					}
				}
				// Add appends, so a VB keyword listed twice makes Get return both values joined by
				// a comma.
				KeywordMap.Add(entry.VBKeyword, text);
			}
		}

		public bool HasNode(string text)
		{
			return this.FindNode(text) != null;
		}

		public void ReplaceTokenText(string oldText, string text)
		{
			int index = this.IndexOfToken(oldText);
			if (index > -1)
			{
				this.SetNodeText(this.FindNodeByGuid(this.Tokens[index]), text);
			}
		}

		private int IndexOfToken(string text)
		{
			int found = -1;
			for (int index = 0; index < this.Tokens.Count; index++)
			{
				if (this.GetTokenText(this.Tokens[index]) == text)
				{
					found = index;
					break;
				}
			}
			return found;
		}

		public void RemoveLastNode()
		{
			this.DeleteNode(this.FindNodeByGuid(this.Tokens[this.Tokens.Count - 1]));
		}

		public void RemoveNode(string text)
		{
			this.DeleteNode(this.FindNode(text));
		}

		/// <summary>
		/// Splits the sequence into non-empty parts, of which at least one is needed. It finds the
		/// first occurrence of the whole run of exact token texts and deletes that run.
		/// </summary>
		public void RemoveSequence(string sequence)
		{
			StringCollection parts = this.RemoveEmpty(Regex.Split(sequence, StringDecoder.Decode("", 466591246)));
			ParseTreeDataSet.NodeRow node = this.FindNode(parts[0]);
			while (node != null)
			{
				int start = this.Tokens.IndexOf(node.MyGuid);
				bool found = true;
				for (int offset = 1; offset < parts.Count; offset++)
				{
					// The run would go past the last token, so no later occurrence can match and
					// the search ends.
					if (start + offset > this.Tokens.Count - 1)
					{
						found = false;
						node = null;
						break;
					}
					if (this.GetTokenText(this.Tokens[start + offset]) != parts[offset])
					{
						found = false;
						// On a mismatch, the search goes on from the next token equal to the first
						// part.
						node = this.FindNodeFrom(parts[0], start + 1);
						break;
					}
				}
				if (found)
				{
					// Deleting from the end backwards keeps the lower indices of the run valid.
					for (int index = start + parts.Count - 1; index > start - 1; index--)
					{
						this.DeleteNode(this.FindNodeByGuid(this.Tokens[index]));
					}
					return;
				}
			}
		}

		public ParseTreeDataSet.NodeRow FindNodeOffset(string text, int offset)
		{
			return this.FindRelativeNode(text, offset, 1);
		}

		/// <summary>
		/// Finds the first token with this exact text and steps offset*direction from it; a result
		/// outside the list gives null.
		/// </summary>
		public ParseTreeDataSet.NodeRow FindRelativeNode(string text, int offset, int direction)
		{
			ParseTreeDataSet.NodeRow anchor = this.FindNode(text);
			ParseTreeDataSet.NodeRow node = null;
			if (anchor != null)
			{
				int index = this.Tokens.IndexOf(anchor.MyGuid);
				if (index > -1)
				{
					index = index + offset * direction;
					if (index > -1 && index < this.Tokens.Count)
					{
						node = this.FindNodeByGuid(this.Tokens[index]);
					}
				}
			}
			return node;
		}

		public ParseTreeDataSet.NodeRow FindPreviousNode(string text, int offset)
		{
			return this.FindRelativeNode(text, offset, -1);
		}

		/// <summary>
		/// The block starts two tokens after the first token with this text and ends just before
		/// the next blank or terminator token. For tokens "Foo", " ", "a", "b", " " and text "Foo",
		/// first is 2 and last is 3. With no terminator, last is the final index. The first token
		/// of the block is included without being tested.
		/// </summary>
		public bool FindBlockRange(string text, out int first, out int last)
		{
			bool found = false;
			first = -1;
			last = -1;
			ParseTreeDataSet.NodeRow start = this.FindNodeOffset(text, 2);
			if (start != null)
			{
				found = true;
				int index = this.Tokens.IndexOf(start.MyGuid);
				first = index;
				while (++index < this.Tokens.Count)
				{
					ParseTreeDataSet.NodeRow node = this.FindNodeByGuid(this.Tokens[index]);
					if (this.IsBlockEnd(node.MyText))
					{
						break;
					}
				}
				last = index - 1;
			}
			return found;
		}

		/// <summary>
		/// Same scan as FindBlockRange, starting two tokens after a given index instead of after a
		/// text match.
		/// </summary>
		public bool FindNextBlockRange(int position, out int first, out int last)
		{
			bool found = false;
			first = -1;
			last = -1;
			ParseTreeDataSet.NodeRow start = this.FindNodeByGuid(this.Tokens[position + 2]);
			if (start != null)
			{
				found = true;
				int index = this.Tokens.IndexOf(start.MyGuid);
				first = index;
				while (++index < this.Tokens.Count)
				{
					ParseTreeDataSet.NodeRow node = this.FindNodeByGuid(this.Tokens[index]);
					if (this.IsBlockEnd(node.MyText))
					{
						break;
					}
				}
				last = index - 1;
			}
			return found;
		}

		public string GetBlockText(string text)
		{
			string result = string.Empty;
			int first = -1;
			int last = -1;
			if (this.FindBlockRange(text, out first, out last))
			{
				for (int index = first; index <= last; index++)
				{
					result += this.GetTokenText(this.Tokens[index]);
				}
			}
			return result;
		}

		public string GetBlockTextAt(int position)
		{
			string result = string.Empty;
			int first = -1;
			int last = -1;
			if (this.FindNextBlockRange(position, out first, out last))
			{
				for (int index = first; index <= last; index++)
				{
					result += this.GetTokenText(this.Tokens[index]);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the index of the token that ended the block, or the block's last index when it
		/// runs to the end of the list; -1 when no block is found.
		/// </summary>
		public int FindBlockEnd(string text)
		{
			int result = -1;
			int last = -1;
			int first = 0;
			if (this.FindBlockRange(text, out first, out last))
			{
				if (last + 1 < this.Tokens.Count)
				{
					result = last + 1;
				}
				else
				{
					result = last;
				}
			}
			return result;
		}

		/// <summary>
		/// Blank or empty text, or any of the three decoded words, ends a block.
		/// </summary>
		private bool IsBlockEnd(string text)
		{
			bool isEnd = this.IsBlank(text);
			if (!isEnd && text != null)
			{
				if (text == StringDecoder.Decode("", 1626850298)
					|| text == StringDecoder.Decode("", 1748315471)
					|| text == StringDecoder.Decode("", 539038460))
				{
					isEnd = true;
				}
			}
			return isEnd;
		}

		/// <summary>
		/// An empty string has no characters to test and counts as blank.
		/// </summary>
		private bool IsBlank(string text)
		{
			bool blank = true;
			foreach (char c in text.ToCharArray())
			{
				if (!char.IsWhiteSpace(c))
				{
					blank = false;
					break;
				}
			}
			return blank;
		}

		/// <summary>
		/// Inserts a new token directly after the token at index; the existing token keeps its
		/// text.
		/// </summary>
		public void SetTokenTextAt(int index, string text)
		{
			this.InsertNode(this.FindNodeByGuid(this.Tokens[index]), text, 1);
		}

		/// <summary>
		/// Uses the inclusive ranges from GetParts, stored as pairs [first, last] for each part.
		/// For a part other than the first, the start moves back to the preceding separator token
		/// so that separator is deleted too. With parts at 5..5 and 7..7 and a separator at 6,
		/// removing part 1 deletes 6..7.
		/// </summary>
		public void RemoveBlock(string name, int index)
		{
			ArrayList positions = new ArrayList();
			this.GetParts(name, out positions);
			int first = (int)positions[index * 2];
			int last = (int)positions[index * 2 + 1];
			if (index > 0)
			{
				do
				{
					first--;
				}
				while (this.GetTokenText(this.Tokens[first]) != StringDecoder.Decode("", 1250099274));
			}
			for (int position = last; position >= first; position--)
			{
				this.DeleteNode(this.FindNodeByGuid(this.Tokens[position]));
			}
		}

		public string GetStatementPart(string name, int index)
		{
			ArrayList positions = new ArrayList();
			return this.GetParts(name, out positions)[index];
		}

		/// <summary>
		/// Deletes every token of the part except its first, then puts the new text into that first
		/// token, which may split into several tokens.
		/// </summary>
		public void ReplaceBlock(string name, int index, string text)
		{
			this.FindListStart(name);
			ArrayList positions = new ArrayList();
			this.GetParts(name, out positions);
			int first = (int)positions[index * 2];
			int last = (int)positions[index * 2 + 1];
			while (last > first)
			{
				this.DeleteNode(this.FindNodeByGuid(this.Tokens[last]));
				last--;
			}
			this.SetTokenAt(first, text);
		}

		public void SetTokenAt(int index, string text)
		{
			ParseTreeDataSet.NodeRow node = this.FindNodeByGuid(this.Tokens[index]);
			this.SetNodeTextSplit(node, text);
		}

		/// <summary>
		/// Returns the guid of the first list-opening token, either any such token when name is
		/// empty or one whose previous token's text equals name; a blank between them prevents the
		/// match. Returns empty when there is none.
		/// </summary>
		private string FindListStart(string name)
		{
			string result = string.Empty;
			string previous = string.Empty;
			foreach (string guid in this.Tokens)
			{
				string text = this.GetTokenText(guid);
				if (text == StringDecoder.Decode("", 1188650896))
				{
					if (name == string.Empty || previous == name)
					{
						result = guid;
						break;
					}
				}
				previous = text;
			}
			return result;
		}

		private StringCollection GetParts(string name, out ArrayList positions)
		{
			StringCollection parts = new StringCollection();
			positions = new ArrayList();
			string listStart = this.FindListStart(name);
			if (listStart != string.Empty)
			{
				int index = this.Tokens.IndexOf(listStart) + 1;
				// Parts are collected only when the token after the list start is not the decoded
				// value, so a list that closes at once yields no parts.
				if (this.GetTokenText(this.Tokens[index]) != StringDecoder.Decode("", 1875611892))
				{
					this.CollectParts(index, ref parts, ref positions);
				}
			}
			return parts;
		}

		/// <summary>
		/// A stack tracks nesting and starts with one entry for the list itself. Separators split
		/// parts only at that level, and the closing token that empties the stack ends the last
		/// part. With a separator at 5, nested tokens 7..11 and the final closing token at 12,
		/// starting from 4 gives parts 4..4 and 6..11. A list that never closes does not record its
		/// last part.
		/// </summary>
		private void CollectParts(int start, ref StringCollection parts, ref ArrayList positions)
		{
			Stack depth = new Stack();
			depth.Push(StringDecoder.Decode("", 2080702934));
			string part = string.Empty;
			bool done = false;
			int first = start;
			while (start < this.Tokens.Count && !done)
			{
				string text = this.GetTokenText(this.Tokens[start]);
				if (text == StringDecoder.Decode("", 1797012111))
				{
					depth.Push(StringDecoder.Decode("", 173508259));
					part += text;
				}
				else if (text == StringDecoder.Decode("", 1337643974))
				{
					depth.Pop();
					if (depth.Count > 0)
					{
						part += text;
					}
					else
					{
						parts.Add(part);
						positions.AddRange(new int[] { first, start - 1 });
						done = true;
					}
				}
				else if (text == StringDecoder.Decode("", 1645801365))
				{
					if (depth.Count > 1)
					{
						part += text;
					}
					else
					{
						parts.Add(part);
						positions.AddRange(new int[] { first, start - 1 });
						part = string.Empty;
						first = start + 1;
					}
				}
				else
				{
					part += text;
				}
				start++;
			}
		}

		/// <summary>
		/// Deletes every token after the first token with this text; the index never advances
		/// because each deletion shifts the next token into place.
		/// </summary>
		public void RemoveTokensAfter(string text)
		{
			int index = this.IndexOfToken(text);
			if (index > -1)
			{
				index++;
				while (index < this.Tokens.Count)
				{
					this.DeleteNode(this.FindNodeByGuid(this.Tokens[index]));
				}
			}
		}

		/// <summary>
		/// Steps back one position, so it returns the token just before the first token with this
		/// text, not the one after it.
		/// </summary>
		public ParseTreeDataSet.NodeRow FindNextNode(string text)
		{
			return this.FindPreviousNode(text, 1);
		}

		/// <summary>
		/// Resets dotCount, then counts the matching tokens before the node, using the node's
		/// childOrder as its position in the token list. Scanning runs backwards, so
		/// assignmentTarget ends up as the text after the earliest match.
		/// </summary>
		private bool IsPropertyAssignment(ParseTreeDataSet.NodeRow node)
		{
			bool found = false;
			int order = node.childOrder;
			this.dotCount = 0;
			for (int index = order - 1; index > -1; index--)
			{
				if (this.GetTokenText(this.Tokens[index]) == StringDecoder.Decode("", 1870567255))
				{
					this.assignmentTarget = this.GetTokenText(this.Tokens[index + 1]);
					this.dotCount++;
					found = true;
				}
			}
			return found;
		}

		public int CountParts()
		{
			return this.CountStatementParts("");
		}

		public int CountStatementParts(string name)
		{
			ArrayList positions = new ArrayList();
			return this.GetParts(name, out positions).Count;
		}

		public string GetPart(int index)
		{
			return this.GetStatementPart(string.Empty, index);
		}

		public ParseTreeDataSet.NodeRow FindNextNodeByText(string text)
		{
			return this.FindNodeOffset(text, 1);
		}

		/// <summary>
		/// Finds the first list-opening token, counts forward to the token with the decoded text,
		/// and inserts a separator token and a value token there for each value. With the opener at
		/// 3 and that token at 5, the first value takes 5 and 6, pushing it to 7.
		/// </summary>
		public void ReplaceWithValues(params object[] values)
		{
			string listStart = this.FindListStart(string.Empty);
			int start = this.Tokens.IndexOf(listStart);
			ParseTreeDataSet.NodeRow node = this.FindNodeByGuid(this.Tokens[start]);
			int offset = 1;
			while (this.GetTokenText(this.Tokens[start + offset]) != StringDecoder.Decode("", 401715418))
			{
				offset++;
			}
			foreach (object value in values)
			{
				this.InsertNode(node, StringDecoder.Decode("", 1724399097), offset);
				offset++;
				this.InsertNode(node, value.ToString(), offset);
				offset++;
			}
		}

		/// <summary>
		/// Rebuilds part index of the first list as the prefix joined to the part's current text,
		/// then writes it back through ReplaceBlock.
		/// </summary>
		public void MergeWithPart(int index, string prefix)
		{
			string text = Strings.JoinWithSpaces(new string[] { prefix, this.GetPart(index) });
			this.ReplaceTokensAt(index, text);
		}

		public void ReplaceTokensAt(int index, string text)
		{
			this.ReplaceBlock(string.Empty, index, text);
		}

		/// <summary>
		/// Returns the text of the last non-blank token, or the first token's text when all are
		/// blank; needs at least one token.
		/// </summary>
		public string NextNonBlankText()
		{
			int offset = 1;
			string text = string.Empty;
			do
			{
				text = this.GetTokenText(this.Tokens[this.Tokens.Count - offset]);
				offset++;
				if (text.Trim() != string.Empty)
				{
					break;
				}
			}
			while (offset <= this.Tokens.Count);
			return text;
		}

		public string GetValueAt(int index)
		{
			return this.GetNodeValue(this.FindNodeByGuid(this.Tokens[index]));
		}

		public string GetValue(string text)
		{
			return this.GetNodeValue(this.FindNode(text));
		}

		/// <summary>
		/// Returns the text of the first non-blank token after the node. If none is found, it
		/// returns the text of the last token read, or empty when the node is last or null.
		/// </summary>
		public string GetNodeValue(ParseTreeDataSet.NodeRow node)
		{
			string value = string.Empty;
			if (node != null)
			{
				int index = this.IndexOfNodeByGuid(node);
				while (++index < this.Tokens.Count)
				{
					ParseTreeDataSet.NodeRow next = this.FindNodeByGuid(this.Tokens[index]);
					if (next == null)
					{
						break;
					}
					value = next.MyText;
					if (value.Trim() != string.Empty)
					{
						break;
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Moves one token further each time from the first token with this text until it finds a
		/// non-blank token or runs out, which gives null.
		/// </summary>
		public ParseTreeDataSet.NodeRow FindNextNonBlank(string text)
		{
			int offset = 1;
			ParseTreeDataSet.NodeRow node = null;
			do
			{
				node = this.FindNodeOffset(text, offset++);
			}
			while (node != null && node.MyText.Trim() == string.Empty);
			return node;
		}

		/// <summary>
		/// Reads back from the end past blank tokens and deletes the first non-blank one it
		/// reaches. With "a", "b", " ", this deletes "b"; when all tokens are blank, it deletes the
		/// first.
		/// </summary>
		public void RemoveTrailingBlank()
		{
			int offset = 1;
			string text = string.Empty;
			do
			{
				text = this.GetTokenText(this.Tokens[this.Tokens.Count - offset++]);
			}
			while (text.Trim() == string.Empty && offset <= this.Tokens.Count);
			this.DeleteNode(this.FindNodeByGuid(this.Tokens[this.Tokens.Count - (offset - 1)]));
		}

		/// <summary>
		/// LastNonBlankNode is blank only when every token is blank, and then it is the first
		/// token; only that token is removed.
		/// </summary>
		public void RemoveEmptyCurrent()
		{
			ParseTreeDataSet.NodeRow node = this.LastNonBlankNode;
			if (node != null && node.MyText.Trim() == string.Empty)
			{
				this.DeleteNode(node);
			}
		}

		/// <summary>
		/// When a non-empty value comes back for index, each token equal to either decoded word
		/// that starts the list or follows a blank token has that value put in front of its text.
		/// </summary>
		public void UpdateBlock(int index)
		{
			string withVariable = ConverterBase.GetWithVariable(index);
			if (withVariable != string.Empty)
			{
				for (int position = 0; position < this.Tokens.Count; position++)
				{
					string text = this.GetTokenText(this.Tokens[position]);
					if (text == StringDecoder.Decode("", 740284805) || text == StringDecoder.Decode("", 1181440486))
					{
						if (position == 0 || this.GetTokenText(this.Tokens[position - 1]).Trim() == string.Empty)
						{
							this.SetTokenAt(position, withVariable + text);
						}
					}
				}
			}
		}

		/// <summary>
		/// Looks up the symbol type through KeywordMap, so the token matched is the mapped text
		/// when a mapping exists, and puts the replacement into the first token with that text.
		/// </summary>
		public void ApplyMappedText(int index)
		{
			string replacement = ConverterBase.GetLocalReplacementType(index);
			if (replacement != string.Empty)
			{
				string symbolType = ConverterBase.GetLocalSymbolType(index);
				string mapped = KeywordMap.Get(symbolType);
				if (mapped != null)
				{
					symbolType = mapped;
				}
				this.ReplaceTokenText(symbolType, replacement);
			}
		}

		/// <summary>
		/// Inserts text as a new token after node; the node's own text is unchanged.
		/// </summary>
		public void SetNodeAt(ParseTreeDataSet.NodeRow node, string text)
		{
			int index = this.IndexOfNode(node);
			this.SetTokenTextAt(index, text);
		}

		private int IndexOfNode(ParseTreeDataSet.NodeRow node)
		{
			int found = -1;
			for (int index = 0; index < this.Tokens.Count; index++)
			{
				if (this.Tokens[index] == node.MyGuid)
				{
					found = index;
					break;
				}
			}
			return found;
		}

		/// <summary>
		/// Searches from the node for the first opening token, then counts the decoded nesting and
		/// closing tokens after it. It returns the closing token that brings the depth back to 0,
		/// or null.
		/// </summary>
		public ParseTreeDataSet.NodeRow FindMatchingNode(ParseTreeDataSet.NodeRow node)
		{
			ParseTreeDataSet.NodeRow result = null;
			int start = this.IndexOfNode(node);
			int depth = 0;
			int next = 0;
			for (int index = start; index < this.Tokens.Count; index++)
			{
				if (this.GetTokenText(this.Tokens[index]) == StringDecoder.Decode("", 1130193211))
				{
					depth = 1;
					next = index + 1;
					break;
				}
			}
			if (depth > 0)
			{
				for (int index = next; index < this.Tokens.Count; index++)
				{
					string text = this.GetTokenText(this.Tokens[index]);
					if (text == StringDecoder.Decode("", 453387342))
					{
						depth--;
						if (depth == 0)
						{
							result = this.FindNodeByGuid(this.Tokens[index]);
							break;
						}
					}
					else if (text == StringDecoder.Decode("", 1262587940))
					{
						depth++;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Searches backwards from start, including start itself, for an exact text match; returns
		/// -1 when none.
		/// </summary>
		public int FindPreviousToken(int start, string text)
		{
			int found = -1;
			for (int index = start; index >= 0; index--)
			{
				if (this.GetTokenText(this.Tokens[index]) == text)
				{
					found = index;
					break;
				}
			}
			return found;
		}

		public void ClearCurrent()
		{
			this.WriteStatement(StringDecoder.Decode("", 290692304));
		}

		public ParseTreeDataSet.NodeRow GetPreviousNode(ParseTreeDataSet.NodeRow node)
		{
			ParseTreeDataSet.NodeRow previous = null;
			if (node != null)
			{
				int index = this.Tokens.IndexOf(node.MyGuid);
				if (index > -1)
				{
					index--;
					if (index > -1 && index < this.Tokens.Count)
					{
						previous = this.FindNodeByGuid(this.Tokens[index]);
					}
				}
			}
			return previous;
		}

		/// <summary>
		/// Walks back one token at a time and returns the first non-blank one, or null at the start
		/// of the list.
		/// </summary>
		public ParseTreeDataSet.NodeRow GetPreviousNonBlank(ParseTreeDataSet.NodeRow node)
		{
			ParseTreeDataSet.NodeRow result = null;
			ParseTreeDataSet.NodeRow current = node;
			while (current != null)
			{
				current = this.GetPreviousNode(current);
				if (current != null && this.IsNotBlank(current))
				{
					result = current;
					break;
				}
			}
			return result;
		}

		public bool IsNotBlank(ParseTreeDataSet.NodeRow node)
		{
			return node.MyText.Trim() != string.Empty;
		}

		public bool IsEmpty(ParseTreeDataSet.NodeRow node)
		{
			return !this.IsNotBlank(node);
		}

		public bool IsEmptyAt(int index)
		{
			return this.IsEmpty(this.FindNodeByGuid(this.Tokens[index]));
		}

		/// <summary>
		/// The count is read again on each pass, so tokens inserted when SetTokenAt splits the text
		/// are visited too.
		/// </summary>
		public void ReplaceMatchingText(string oldText, string text)
		{
			for (int index = 0; index < this.Tokens.Count; index++)
			{
				if (this.GetTokenText(this.Tokens[index]) == oldText)
				{
					this.SetTokenAt(index, text);
				}
			}
		}

		/// <summary>
		/// Removes the inclusive range from the end backwards so the lower indices stay valid while
		/// deleting.
		/// </summary>
		public void RemoveRange(int first, int last)
		{
			for (int index = last; index >= first; index--)
			{
				this.DeleteNode(this.FindNodeByGuid(this.Tokens[index]));
			}
		}

		public void RemoveAt(int index)
		{
			this.DeleteNode(this.FindNodeByGuid(this.Tokens[index]));
		}

		public void SetTextByName(string name, string text)
		{
			ParseTreeDataSet.NodeRow node = this.FindNode(name);
			if (node != null)
			{
				this.SetTextBefore(node, text);
			}
		}

		/// <summary>
		/// Inserting after the token at index-1 places the text directly in front of node; node
		/// must not be the first token.
		/// </summary>
		public void SetTextBefore(ParseTreeDataSet.NodeRow node, string text)
		{
			int index = this.IndexOfNode(node);
			this.SetTokenTextAt(index - 1, text);
		}

		/// <summary>
		/// Both ends are included in the removal.
		/// </summary>
		public void RemoveBetween(ParseTreeDataSet.NodeRow first, ParseTreeDataSet.NodeRow last)
		{
			int start = this.IndexOfNode(first);
			int end = this.IndexOfNode(last);
			this.RemoveRange(start, end);
		}

		/// <summary>
		/// Falls back to the keyword itself when the map has no entry.
		/// </summary>
		public string MapKeyword(string keyword)
		{
			string mapped = KeywordMap.Get(keyword);
			if (mapped == null)
			{
				mapped = keyword;
			}
			return mapped;
		}

		public int IndexOfNodeByGuid(ParseTreeDataSet.NodeRow node)
		{
			return this.Tokens.IndexOf(node.MyGuid);
		}

		/// <summary>
		/// Any failure, such as an index out of range or a missing node, gives an empty string
		/// instead of an exception.
		/// </summary>
		public string GetTextAt(int index)
		{
			string text;
			try
			{
				text = this.FindNodeByGuid(this.Tokens[index]).MyText;
			}
			catch
			{
				text = "";
			}
			return text;
		}

		public ParseTreeDataSet.NodeRow GetNodeAt(int index)
		{
			return this.FindNodeByGuid(this.Tokens[index]);
		}

		/// <summary>
		/// Tests the value GetNodeValue finds after the token at index, not the token at index
		/// itself.
		/// </summary>
		public bool IsEmptyTokenAt(int index)
		{
			return this.GetValueAt(index) == string.Empty;
		}

		public enum EnumState
		{
			Outside = 0,
			Inside = 1,
			Member = 2
		}

		private enum QuoteState
		{
			Plain = 0,
			Quoted = 1,
			Escaped = 2
		}

		/// <summary>
		/// The three results of GetStatementKind, used by SplitStatement to choose how the line is
		/// split.
		/// </summary>
		private enum StatementKind
		{
			Ending = 0,
			Normal = 1,
			Opening = 2
		}
	}
}
