public partial class DirectiveLexer : Common.ScannerBase, Common.IBoardSource
{
	/// <summary>
	/// Scans one numeric literal starting at the lookahead character and leaves the token in
	/// base.returnToken, or null there when createToken is false. Three forms are accepted: a '.'
	/// followed by at least one digit; a '0' followed by octal digits, or by 'x' or 'X' and hex
	/// digits; and a decimal integer whose first digit is 1 to 9. Any other first character throws
	/// InvalidCharException.
	/// </summary>
	public void ReadNumber(bool createToken)
	{
		Common.Token token = null;
		int start = base.text.Length;
		// Type and suffix are recorded only outside guessing passes, so a speculative scan
		// consumes the characters without changing them.
		int tokenType = DefaultToken;
		Common.Token suffix = null;
		Common.Token suffixToken;
		bool isInteger = false;
		bool classify = false;
		char first = LA(1);
		char next;

		if (first == '.')
		{
			match('.');
			if (base.inputState.guessing == 0)
			{
				tokenType = DigitEight;
			}
			int fractionDigits = 0;
			while (LA(1) >= '0' && LA(1) <= '9')
			{
				matchRange('0', '9');
				fractionDigits++;
			}
			// At least one digit must follow the leading dot; for ".x" the exception reports the
			// 'x'.
			if (fractionDigits < 1)
			{
				throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
			}
			if (LA(1) == 'E' || LA(1) == 'e')
			{
				ReadExponent(false);
			}
			// MaskLowerJ decides whether an optional type suffix follows. Its token is kept so the
			// final type can be chosen from its text.
			if (MaskLowerJ.member(LA(1)))
			{
				ReadNumberSuffix(true);
				suffixToken = base.returnToken;
				if (base.inputState.guessing == 0)
				{
					suffix = suffixToken;
				}
			}
			classify = true;
		}
		else if (first >= '0' && first <= '9')
		{
			if (first == '0')
			{
				match('0');
				if (base.inputState.guessing == 0)
				{
					isInteger = true;
				}
				next = LA(1);
				if (next >= '0' && next <= '7')
				{
					int octalDigits = 0;
					while (LA(1) >= '0' && LA(1) <= '7')
					{
						matchRange('0', '7');
						octalDigits++;
					}
					if (octalDigits < 1)
					{
						throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
					}
				}
				else if (next == 'X' || next == 'x')
				{
					if (next == 'X')
					{
						match('X');
					}
					else
					{
						match('x');
					}
					int hexDigits = 0;
					while (HexDigitChars.member(LA(1)))
					{
						ScanHexDigits(false);
						hexDigits++;
					}
					if (hexDigits < 1)
					{
						throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
					}
				}
			}
			else
			{
				matchRange('1', '9');
				while (LA(1) >= '0' && LA(1) <= '9')
				{
					matchRange('0', '9');
				}
				if (base.inputState.guessing == 0)
				{
					isInteger = true;
				}
			}

			// An L or l suffix makes the token LongSuffix, and classify stays false, so the
			// suffix-based choice below does not override it.
			if (LA(1) == 'L' || LA(1) == 'l')
			{
				if (LA(1) == 'L')
				{
					match('L');
				}
				else
				{
					match('l');
				}
				if (base.inputState.guessing == 0)
				{
					tokenType = LongSuffix;
				}
			}
			else if (MaskLowerK.member(LA(1)) && isInteger)
			{
				switch (LA(1))
				{
					case '!':
					case '#':
					case 'D':
					case 'F':
					case 'd':
					case 'f':
						ReadNumberSuffix(true);
						suffixToken = base.returnToken;
						if (base.inputState.guessing == 0)
						{
							suffix = suffixToken;
						}
						break;
					case 'E':
					case 'e':
						ReadExponent(false);
						if (MaskLowerJ.member(LA(1)))
						{
							ReadNumberSuffix(true);
							suffixToken = base.returnToken;
							if (base.inputState.guessing == 0)
							{
								suffix = suffixToken;
							}
						}
						break;
					// In this branch the fraction digits are optional, so "1." is accepted, unlike
					// a leading dot, which needs at least one digit.
					case '.':
						match('.');
						while (LA(1) >= '0' && LA(1) <= '9')
						{
							matchRange('0', '9');
						}
						if (LA(1) == 'E' || LA(1) == 'e')
						{
							ReadExponent(false);
						}
						if (MaskLowerJ.member(LA(1)))
						{
							ReadNumberSuffix(true);
							suffixToken = base.returnToken;
							if (base.inputState.guessing == 0)
							{
								suffix = suffixToken;
							}
						}
						break;
					default:
						throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
				}
				classify = true;
			}
		}
		else
		{
			throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
		}

		// Only classified literals reach this step. With no suffix, or with a suffix containing
		// neither F nor '!', the token is IntegerLiteral; a suffix of F, f or '!' makes it
		// FloatLiteral, so "2.5#" gives IntegerLiteral and "2.5!" gives FloatLiteral.
		if (classify && base.inputState.guessing == 0)
		{
			if (suffix == null)
			{
				tokenType = IntegerLiteral;
			}
			else if (suffix.getText().ToUpper().IndexOf('F') >= 0 || suffix.getText().ToUpper().IndexOf('!') >= 0)
			{
				tokenType = FloatLiteral;
			}
			else
			{
				tokenType = IntegerLiteral;
			}
		}

		// A trailing '&' is consumed and becomes part of the token text without changing the type.
		if (LA(1) == '&')
		{
			match('&');
		}
		if (createToken && token == null && tokenType != Common.Token.SKIP)
		{
			// The token text is the slice of base.text appended since start, so it covers exactly
			// the characters this method consumed.
			token = makeToken(tokenType);
			token.setText(base.text.ToString(start, base.text.Length - start));
		}
		base.returnToken = token;
	}

	/// <summary>
	/// Consumes 'E' or 'e', an optional sign through ReadPlus or ReadDash, and at least one digit.
	/// "e+10" is accepted; "e+" throws at the character after the sign, and any other character
	/// after the 'e' throws in the switch.
	/// </summary>
	protected void ReadExponent(bool createToken)
	{
		Common.Token token = null;
		int start = base.text.Length;
		int tokenType = ExponentToken;

		if (LA(1) == 'E')
		{
			match('E');
		}
		else if (LA(1) == 'e')
		{
			match('e');
		}
		else
		{
			throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
		}

		switch (LA(1))
		{
			case '+':
				ReadPlus(false);
				break;
			case '-':
				ReadDash(false);
				break;
			case '0':
			case '1':
			case '2':
			case '3':
			case '4':
			case '5':
			case '6':
			case '7':
			case '8':
			case '9':
				break;
			default:
				throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
		}

		int digits = 0;
		while (LA(1) >= '0' && LA(1) <= '9')
		{
			matchRange('0', '9');
			digits++;
		}
		if (digits < 1)
		{
			throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
		}

		if (createToken && token == null && tokenType != Common.Token.SKIP)
		{
			token = makeToken(tokenType);
			token.setText(base.text.ToString(start, base.text.Length - start));
		}
		base.returnToken = token;
	}

	/// <summary>
	/// Consumes exactly one suffix character from #, !, F, D, f and d; anything else throws.
	/// </summary>
	protected void ReadNumberSuffix(bool createToken)
	{
		Common.Token token = null;
		int start = base.text.Length;
		int tokenType = SuffixToken;

		switch (LA(1))
		{
			case '#':
				match('#');
				break;
			case '!':
				match('!');
				break;
			case 'F':
				match('F');
				break;
			case 'D':
				match('D');
				break;
			case 'f':
				match('f');
				break;
			case 'd':
				match('d');
				break;
			default:
				throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
		}

		if (createToken && token == null && tokenType != Common.Token.SKIP)
		{
			token = makeToken(tokenType);
			token.setText(base.text.ToString(start, base.text.Length - start));
		}
		base.returnToken = token;
	}

	/// <summary>
	/// Scans either a plain identifier, which is a letter or underscore followed by letters, digits
	/// and underscores, or a bracketed identifier with the same character rules that must end in
	/// ']'. A space or other character before the ']' makes match(']') throw.
	/// </summary>
	protected void ReadIdentifier(bool createToken)
	{
		Common.Token token = null;
		int start = base.text.Length;
		int tokenType = MarkerThirtyTwo;
		string text;
		char first = LA(1);
		char next;

		if ((first >= 'A' && first <= 'Z') || first == '_' || (first >= 'a' && first <= 'z'))
		{
			if (first == '_')
			{
				match('_');
			}
			else if (first >= 'a' && first <= 'z')
			{
				matchRange('a', 'z');
			}
			else
			{
				matchRange('A', 'Z');
			}
			while (true)
			{
				next = LA(1);
				if (next >= '0' && next <= '9')
				{
					matchRange('0', '9');
				}
				else if (next >= 'a' && next <= 'z')
				{
					matchRange('a', 'z');
				}
				else if (next >= 'A' && next <= 'Z')
				{
					matchRange('A', 'Z');
				}
				else if (next == '_')
				{
					match('_');
				}
				else
				{
					break;
				}
			}
		}
		else if (first == '[')
		{
			match('[');
			next = LA(1);
			if (next >= 'A' && next <= 'Z')
			{
				matchRange('A', 'Z');
			}
			else if (next == '_')
			{
				match('_');
			}
			else if (next >= 'a' && next <= 'z')
			{
				matchRange('a', 'z');
			}
			else
			{
				throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
			}
			while (true)
			{
				next = LA(1);
				if (next >= 'a' && next <= 'z')
				{
					matchRange('a', 'z');
				}
				else if (next >= 'A' && next <= 'Z')
				{
					matchRange('A', 'Z');
				}
				else if (next == '_')
				{
					match('_');
				}
				else if (next >= '0' && next <= '9')
				{
					matchRange('0', '9');
				}
				else
				{
					break;
				}
			}
			match(']');
			if (base.inputState.guessing == 0)
			{
				// Outside guessing, the bracketed text is rewritten by two string replacements and
				// written back by truncating base.text to start and appending. The token created
				// below therefore carries the rewritten text.
				text = base.text.ToString(start, base.text.Length - start);
				text = text.Replace(string.Intern(Common.Lines.StringDecoder.Decode("", 1494398218)), string.Intern(Common.Lines.StringDecoder.Decode("", 1878092422)));
				text = text.Replace(string.Intern(Common.Lines.StringDecoder.Decode("", 1523815454)), string.Intern(Common.Lines.StringDecoder.Decode("", 1544738869)));
				base.text.Length = start;
				base.text.Append(text);
			}
		}
		else
		{
			throw new Common.InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
		}

		if (createToken && token == null && tokenType != Common.Token.SKIP)
		{
			token = makeToken(tokenType);
			token.setText(base.text.ToString(start, base.text.Length - start));
		}
		base.returnToken = token;
	}
}
