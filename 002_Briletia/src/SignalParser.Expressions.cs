/*
 * Parses a single expression operand for SignalParser and builds a tree whose root is a node for
 * the current lookahead token, with any following argument lists as its children. ParseExpression4
 * switches on LA(1). Every listed token type except 32 goes through AppendTokenNode, which creates
 * the node, makes it the root and matches it. Token 32 has its own branch that may attach an
 * argument list and otherwise changes the node's text with addNameSuffix. The result goes back
 * through the shared base.returnAST field, and inputState.guessing decides whether errors are
 * rethrown for speculative parsing or reported and recovered from.
 */
using XenoCode.Profiling;


public partial class SignalParser : Common.ParserBase
{
	public void ParseExpression4()
	{
		// The profiling entry call sits outside both try blocks, so it runs before tracing starts
		// and is not paired with any exit call here.
		XenoCode.User.Profile.Profile.OnEntry(1218);
		// traceIn is paired with the traceOut in the finally block, so the trace closes even when
		// an exception leaves this method.
		traceIn(string.Intern("JJ"));
		try
		{
			// returnAST is cleared first so a caller never reads a tree left over from an earlier
			// rule if this one fails before producing anything.
			base.returnAST = null;
			// A fresh builder per call means the token node made in any branch is the first and
			// only root, and argument lists attached later become its children.
			Common.TreeBuilder astPair = new Common.TreeBuilder();
			// resultAst stays null unless a branch reaches its assignment, so after a recovered
			// error returnAST can be null.
			Common.CommonSignal resultAst = null;
			Common.Token firstToken = null;
			Common.CommonSignal firstNode = null;
			// Set only when case 32's own argument list is attached outside guessing mode; it
			// decides whether addNameSuffix rewrites the node text.
			bool argumentsAttached = false;
			try
			{
				// Each case label is the raw token type seen in LA(1), while the value passed to
				// AppendTokenNode is the type that match then requires; a few branches pass a
				// literal number and the rest pass a named constant.
				switch (LA(1))
				{
					case 57:
						AppendTokenNode(astPair, TokenType57);
						break;
					case 8:
						AppendTokenNode(astPair, 8);
						break;
					case 90:
						AppendTokenNode(astPair, Comma);
						break;
					case 27:
						AppendTokenNode(astPair, TokenBar2);
						break;
					case 26:
						AppendTokenNode(astPair, TokenArrow3);
						break;
					case 108:
						AppendTokenNode(astPair, NumberLiteral);
						break;
					case 199:
						AppendTokenNode(astPair, BreakKeyword);
						break;
					case 103:
						AppendTokenNode(astPair, TokenCaret);
						break;
					case 93:
						AppendTokenNode(astPair, Dot);
						break;
					case 70:
						AppendTokenNode(astPair, TokenInKeyword);
						break;
					case 84:
						AppendTokenNode(astPair, TokenEightyFour);
						break;
					case 197:
						AppendTokenNode(astPair, LetKeyword);
						break;
					case 79:
						AppendTokenNode(astPair, TokenCloseParen);
						break;
					case 99:
						AppendTokenNode(astPair, TokenSemicolon);
						break;
					case 109:
						AppendTokenNode(astPair, TokenBacktick);
						break;
					case 38:
						AppendTokenNode(astPair, BlockEndToken);
						break;
					case 52:
						AppendTokenNode(astPair, Dollar);
						break;
					case 131:
						AppendTokenNode(astPair, TokenClip);
						break;
					case 94:
						AppendTokenNode(astPair, Arrow);
						break;
					case 136:
						AppendTokenNode(astPair, TokenStar);
						break;
					case 76:
						AppendTokenNode(astPair, KeywordOr);
						break;
					case 16:
						AppendTokenNode(astPair, TokenQuestion2);
						break;
					case 28:
						AppendTokenNode(astPair, TokenCaret3);
						break;
					case 153:
						AppendTokenNode(astPair, TokenBang2);
						break;
					case 81:
						AppendTokenNode(astPair, TokenOpenBracket);
						break;
					case 19:
						AppendTokenNode(astPair, StringToken);
						break;
					case 105:
						AppendTokenNode(astPair, TokenBar);
						break;
					case 61:
						AppendTokenNode(astPair, TokenColon);
						break;
					case 25:
						AppendTokenNode(astPair, TokenZone);
						break;
					case 209:
						AppendTokenNode(astPair, TokenType209);
						break;
					case 191:
						AppendTokenNode(astPair, TokenBackslash);
						break;
					case 100:
						AppendTokenNode(astPair, Identifier);
						break;
					case 154:
						AppendTokenNode(astPair, KeywordWhen);
						break;
					case 48:
						AppendTokenNode(astPair, Caret);
						break;
					case 20:
						AppendTokenNode(astPair, TokenTwenty);
						break;
					case 23:
						AppendTokenNode(astPair, TokenMinus4);
						break;
					case 15:
						AppendTokenNode(astPair, TokenCloseParen2);
						break;
					case 208:
						AppendTokenNode(astPair, TokenNot);
						break;
					case 45:
						AppendTokenNode(astPair, Assign);
						break;
					case 148:
						AppendTokenNode(astPair, TokenType148);
						break;
					case 47:
						AppendTokenNode(astPair, Pipe2);
						break;
					case 168:
						AppendTokenNode(astPair, TokenTilde);
						break;
					case 206:
						AppendTokenNode(astPair, ThrowKeyword);
						break;
					case 207:
						AppendTokenNode(astPair, 207);
						break;
					case 18:
						AppendTokenNode(astPair, TokenSemicolon2);
						break;
					case 21:
						AppendTokenNode(astPair, TokenTwentyOne);
						break;
					case 44:
						AppendTokenNode(astPair, Bang2);
						break;
					case 95:
						AppendTokenNode(astPair, Equals);
						break;
					case 149:
						AppendTokenNode(astPair, TokenType149);
						break;
					case 22:
						AppendTokenNode(astPair, TokenKeywordW);
						break;
					case 188:
						AppendTokenNode(astPair, TokenOperatorStart);
						break;
					case 190:
						AppendTokenNode(astPair, TokenQuestion);
						break;
					case 111:
						AppendTokenNode(astPair, Bang);
						break;
					case 160:
						AppendTokenNode(astPair, ComparisonOperatorToken);
						break;
					case 92:
						AppendTokenNode(astPair, Semicolon);
						break;
					case 173:
						AppendTokenNode(astPair, Percent);
						break;
					case 72:
						AppendTokenNode(astPair, TokenKeywordWhile);
						break;
					case 196:
						AppendTokenNode(astPair, ReturnKeyword);
						break;
					case 194:
						AppendTokenNode(astPair, TokenLiteralNumber);
						break;
					case 135:
						AppendTokenNode(astPair, TokenColon2);
						break;
					case 125:
						AppendTokenNode(astPair, TokenCast);
						break;
					case 83:
						AppendTokenNode(astPair, TokenEightyThree);
						break;
					case 46:
						AppendTokenNode(astPair, Lambda);
						break;
					case 195:
						AppendTokenNode(astPair, ForKeyword);
						break;
					case 124:
						AppendTokenNode(astPair, TokenCarry);
						break;
					case 151:
						AppendTokenNode(astPair, TokenColon3);
						break;
					case 174:
						AppendTokenNode(astPair, TokenType174);
						break;
					case 152:
						AppendTokenNode(astPair, TokenEnd);
						break;
					case 75:
						AppendTokenNode(astPair, BracketStartToken);
						break;
					case 140:
						AppendTokenNode(astPair, TokenCompoundMark);
						break;
					case 78:
						AppendTokenNode(astPair, KeywordNot);
						break;
					case 201:
						AppendTokenNode(astPair, TokenDecide);
						break;
					case 106:
						AppendTokenNode(astPair, StringLiteral);
						break;
					case 11:
						AppendTokenNode(astPair, Limit);
						break;
					case 39:
						AppendTokenNode(astPair, ArrowToken);
						break;
					case 101:
						AppendTokenNode(astPair, TokenPipe);
						break;
					case 88:
						AppendTokenNode(astPair, ElementStart);
						break;
					case 49:
						AppendTokenNode(astPair, Tilde);
						break;
					case 139:
						AppendTokenNode(astPair, TokenType);
						break;
					case 150:
						AppendTokenNode(astPair, TokenArrowOp);
						break;
					case 41:
						AppendTokenNode(astPair, TokenPipe2);
						break;
					case 7:
						AppendTokenNode(astPair, 7);
						break;
					case 156:
						AppendTokenNode(astPair, KeywordCase);
						break;
					case 104:
						AppendTokenNode(astPair, TokenBody);
						break;
					case 91:
						AppendTokenNode(astPair, Colon);
						break;
					case 137:
						AppendTokenNode(astPair, TokenComma2);
						break;
					case 10:
						AppendTokenNode(astPair, TokenKeyword);
						break;
					case 29:
						AppendTokenNode(astPair, EndToken);
						break;
					case 42:
						AppendTokenNode(astPair, TokenBraceOpen);
						break;
					case 127:
						AppendTokenNode(astPair, NewlineToken);
						break;
					case 129:
						AppendTokenNode(astPair, TokenCheck);
						break;
					case 24:
						AppendTokenNode(astPair, TokenYield);
						break;
					case 5:
						AppendTokenNode(astPair, 5);
						break;
					case 128:
						AppendTokenNode(astPair, TokenAt);
						break;
					case 82:
						AppendTokenNode(astPair, TokenCloseBracket);
						break;
					case 102:
						AppendTokenNode(astPair, TokenAmpersand);
						break;
					case 198:
						AppendTokenNode(astPair, PrintKeyword);
						break;
					case 89:
						AppendTokenNode(astPair, ElementEnd);
						break;
					case 200:
						AppendTokenNode(astPair, TokenType200);
						break;
					case 138:
						AppendTokenNode(astPair, TokenAt2);
						break;
					case 74:
						AppendTokenNode(astPair, TokenArrow2);
						break;
					case 178:
						AppendTokenNode(astPair, TokenNumber);
						break;
					case 181:
						AppendTokenNode(astPair, TokenNull);
						break;
					case 180:
						AppendTokenNode(astPair, TokenBoolean);
						break;
					case 179:
						AppendTokenNode(astPair, TokenSymbol);
						break;
					case 65:
						AppendTokenNode(astPair, TokenMinus);
						break;
					case 176:
						AppendTokenNode(astPair, TokenNewline);
						break;
					case 132:
						AppendTokenNode(astPair, 132);
						break;
					case 175:
						AppendTokenNode(astPair, TokenCloseBrace);
						break;
					case 177:
						AppendTokenNode(astPair, TokenString);
						break;
					case 71:
						AppendTokenNode(astPair, LastOperatorToken);
						break;
					case 126:
						AppendTokenNode(astPair, TokenBracketClose);
						break;
					case 147:
						AppendTokenNode(astPair, TokenType147);
						break;
					case 51:
						AppendTokenNode(astPair, Hash2);
						break;
					case 69:
						AppendTokenNode(astPair, FirstOperatorToken);
						break;
					case 62:
						AppendTokenNode(astPair, TokenSixtyTwo);
						break;
					case 77:
						AppendTokenNode(astPair, TokenMinus2);
						break;
					case 67:
						AppendTokenNode(astPair, TokenBegin);
						break;
					// Unlike the other branches, this one builds its node inline so it can keep
					// firstNode for the later text change and recover from a failed match locally.
					case 32:
						try
						{
							// The token is read before match because match advances the input,
							// after which LT(1) would be the next token.
							firstToken = LT(1);
							firstNode = (Common.CommonSignal)base.astFactory.create(firstToken);
							base.astFactory.makeASTRoot(astPair, firstNode);
							match(TokenType32);
						}
						catch (Common.RecognitionError error)
						{
							// In guessing mode the error must propagate so the speculative attempt
							// fails and the caller can try another alternative; otherwise it is
							// only reported and parsing continues.
							if (base.inputState.guessing != 0)
							{
								throw;
							}
							reportException(error);
						}
						// An argument list is optional here and is recognised only by its leading
						// TokenType53 token.
						if (LA(1) == TokenType53)
						{
							ParseArgumentList5();
							// While guessing, the argument list is still parsed to consume its
							// tokens, but its tree is not attached and argumentsAttached stays
							// false.
							if (base.inputState.guessing == 0)
							{
								base.astFactory.addASTChild(astPair, base.returnAST);
								argumentsAttached = true;
							}
						}
						// The suffix is applied only when building real trees and when no argument
						// list was attached, so a bare name and a called name end up with
						// different node text.
						if (base.inputState.guessing == 0 && !argumentsAttached)
						{
							firstNode.setText(addNameSuffix(firstNode.getText()));
						}
						// resultAst is set here as well as after the switch, so if the later
						// argument-list parse fails, returnAST still holds this branch's root.
						resultAst = (Common.CommonSignal)astPair.root;
						break;
					case 12:
						AppendTokenNode(astPair, TokenMinus3);
						break;
					case 14:
						AppendTokenNode(astPair, TokenFourteen);
						break;
					case 13:
						AppendTokenNode(astPair, ImportKeyword2);
						break;
					case 155:
						AppendTokenNode(astPair, KeywordThen);
						break;
					case 17:
						AppendTokenNode(astPair, TokenEquals3);
						break;
					case 189:
						AppendTokenNode(astPair, TokenColon4);
						break;
					case 192:
						AppendTokenNode(astPair, IfKeyword);
						break;
					case 37:
						AppendTokenNode(astPair, TokenRangeEnd);
						break;
					case 40:
						AppendTokenNode(astPair, TokenBracketOpen2);
						break;
					case 80:
						AppendTokenNode(astPair, TokenEighty);
						break;
					case 130:
						AppendTokenNode(astPair, TokenAssign);
						break;
					case 43:
						AppendTokenNode(astPair, Ampersand);
						break;
					case 50:
						AppendTokenNode(astPair, Percent2);
						break;
					case 6:
						AppendTokenNode(astPair, 6);
						break;
					case 110:
						AppendTokenNode(astPair, Question);
						break;
					case 58:
						AppendTokenNode(astPair, TokenType58);
						break;
					case 59:
						AppendTokenNode(astPair, AtToken);
						break;
					case 182:
						AppendTokenNode(astPair, TokenPrefix);
						break;
					case 183:
						AppendTokenNode(astPair, TokenSuffix);
						break;
					case 184:
						AppendTokenNode(astPair, TokenOpenGroup);
						break;
					case 185:
						AppendTokenNode(astPair, TokenCloseGroup);
						break;
					case 186:
						AppendTokenNode(astPair, TokenType186);
						break;
					case 55:
						AppendTokenNode(astPair, TokenArrow);
						break;
					case 30:
						AppendTokenNode(astPair, TokenThirty);
						break;
					case 98:
						AppendTokenNode(astPair, Pipe);
						break;
					case 123:
						AppendTokenNode(astPair, TokenBracketOpen);
						break;
					case 193:
						AppendTokenNode(astPair, ElseKeyword);
						break;
					case 134:
						AppendTokenNode(astPair, TokenCluster);
						break;
					case 9:
						AppendTokenNode(astPair, 9);
						break;
					case 202:
						AppendTokenNode(astPair, NodeTypeAssign);
						break;
					case 203:
						AppendTokenNode(astPair, NodeTypeImport);
						break;
					case 204:
						AppendTokenNode(astPair, NodeTypeCall);
						break;
					default:
						// Any token type without a case is rejected by throwing with the current
						// token and the file name.
						throw new Common.NestedErrorException(LT(1), getFilename());
				}
				// This check runs after every branch, including case 32, so after case 32 has
				// taken one argument list a second one is parsed if the next token is again
				// TokenType53.
				if (LA(1) == TokenType53)
				{
					ParseArgumentList5();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(astPair, base.returnAST);
					}
				}
				// Reached only when the switch and the optional argument list finish without an
				// exception.
				resultAst = (Common.CommonSignal)astPair.root;
			}
			catch (Common.RecognitionError bhs)
			{
				// Rethrowing while guessing lets a syntactic predicate see the failure instead of
				// having it swallowed by recovery.
				if (base.inputState.guessing != 0)
				{
					throw;
				}
				reportException(bhs);
				// At least one token is consumed before skipping, so recovery always makes
				// progress even if the offending token is in the recovery set.
				consume();
				// Tokens are then discarded until one in ExpressionRecoverySet2 appears, which
				// gives the enclosing rule a sensible place to resume.
				consumeUntil(ExpressionRecoverySet2);
			}
			// On success this is the token node with any argument children; after a recovered
			// error it is null unless case 32 had already set resultAst.
			base.returnAST = resultAst;
		}
		finally
		{
			traceOut(string.Intern("JJ"));
		}
	}

	/// <summary>
	/// Shared body for every single-token branch: it builds a node from the current lookahead
	/// token, makes it the builder's root and requires that token to have the given type.
	/// </summary>
	private void AppendTokenNode(Common.TreeBuilder astPair, int tokenType)
	{
		// The node is created before match because match advances the input and LT(1) would then
		// refer to the following token.
		Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
		// Because the builder passed in is fresh, the new node becomes the sole root, which later
		// argument lists hang beneath.
		base.astFactory.makeASTRoot(astPair, node);
		// If the token type differs, match throws a recognition error after the node is already
		// rooted, and the caller's catch block takes over, so resultAst is never set.
		match(tokenType);
	}
}
