/*
 * Parses signal expressions by recursive descent down a chain of levels. The chain runs
 * ParseSignal, ParseSignalList4, ParseSignalItem, ParseSignalTerm3, ParseSignalFactor3,
 * ParseSignalPrimary3, ParseSignalStatement2 and then ParseSignalExpression2. Each level reads one
 * operand from the level below, then loops while the lookahead is its own operator token.
 * ParseSignalDeclaration, ParseSignalSuffix2 and ParseSignalTail parse separate shapes built
 * around ParseTerminal. Every method hands its tree back through the shared returnAST field, which
 * callers read right after each call, before the next parse method overwrites it. While
 * inputState.guessing is nonzero, subtrees are not attached and recognition errors are rethrown;
 * otherwise an error escaping a method is reported, the bad token skipped, input consumed up to a
 * follow set, and returnAST left null.
 */
using System;
using Common;

public partial class SignalParser : ParserBase
{

	/// <summary>
	/// Top of the chain: parses a ParseSignalList4 operand, then for each TokenIdentifier lookahead
	/// turns that token into an operator node and parses another ParseSignalList4 operand. For
	/// operands A, B and C separated by two such tokens, t first holds A. The first operator goes
	/// through makeASTRoot before B is added, and the second operator goes through makeASTRoot
	/// before C is added.
	/// </summary>
	public void ParseSignal()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		// The argument is the full name of the char type, System.Char, in every method here, so
		// trace entries do not name the method entered.
		traceIn((' ').GetType().FullName);
		try
		{

			// Reset here and assigned again at the end; between those points each sub-parse
			// overwrites it, so its value must be taken right after each call.
			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalList4();

				// While guessing, the subtree is not attached, so a speculative pass adds no
				// children to t.
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}
				while (TokenIdentifier == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						TreeAdaptor tempVar_V = astFactory;
						// The node is built from LT(1) before match() is called, because match()
						// advances past the token the node must carry.
						Token tempVar__Token = LT((1));
						// The cast expects astFactory to create CommonSignal nodes; any other node
						// type throws InvalidCastException, which the RecognitionError handlers do
						// not catch.
						CommonSignal_2Renamed = (CommonSignal)tempVar_V.create((tempVar__Token));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));

						match((Int32) TokenIdentifier);
						ParseSignalList4();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V2 = astFactory;
							TreeBuilder tempVar_t = t;
							Common.TokenSets.SyntaxNode tempVar__AST = returnAST;
							tempVar_V2.addASTChild((tempVar_t), (tempVar__AST));
						}
					}
					catch (RecognitionError ex)
					{
						// An error inside one iteration is reported, and the loop then re-tests
						// the lookahead instead of leaving the method. While guessing, the error
						// is rethrown so the speculative attempt fails as a whole.
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				// This assignment is skipped when an error leaves the try block, so the value
				// stays null and returnAST ends null.
				CommonSignal_Renamed = (CommonSignal) t.root;
			}
			catch (RecognitionError ex_4)
			{
				// Rethrown while guessing so the caller's speculative attempt can fail; otherwise
				// the error is reported and recovered from here.
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex_4);
				// The offending token is skipped before consumeUntil scans forward to a token in
				// FollowSetFk.
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// Same loop shape one level down: ParseSignalItem operands joined by TokenAmpersand2 operator
	/// nodes. ParseSignal calls this for each of its operands, so a TokenAmpersand2 group binds
	/// more tightly than a TokenIdentifier group.
	/// </summary>
	public void ParseSignalList4()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalItem();

				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}
				while (TokenAmpersand2 == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						TreeAdaptor tempVar_V = astFactory;
						Token tempVar__Token = LT((1));
						CommonSignal_2Renamed = (CommonSignal)tempVar_V.create((tempVar__Token));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));

						match((Int32) TokenAmpersand2);
						ParseSignalItem();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
					}
					catch (RecognitionError ex)
					{
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				CommonSignal_Renamed = (CommonSignal) t.root;
			}
			catch (RecognitionError ex_4)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex_4);
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// ParseSignalTerm3 operands joined by TokenCaret2 operator nodes, the level below
	/// ParseSignalList4.
	/// </summary>
	public void ParseSignalItem()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalTerm3();

				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}
				while (TokenCaret2 == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						CommonSignal_2Renamed = (CommonSignal)astFactory.create(LT((1)));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));

						match((Int32) TokenCaret2);
						ParseSignalTerm3();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V = astFactory;
							TreeBuilder tempVar_t = t;
							Common.TokenSets.SyntaxNode tempVar__AST = returnAST;
							tempVar_V.addASTChild((tempVar_t), (tempVar__AST));
						}
					}
					catch (RecognitionError ex)
					{
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex_4)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex_4);
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// ParseSignalFactor3 operands joined by TokenTilde operator nodes.
	/// </summary>
	public void ParseSignalTerm3()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalFactor3();

				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}
				while (TokenTilde == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						CommonSignal_2Renamed = (CommonSignal)astFactory.create(LT((1)));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));

						match((Int32) TokenTilde);
						ParseSignalFactor3();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
					}
					catch (RecognitionError ex)
					{
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex_3)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex_3);
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// ParseSignalPrimary3 operands joined by tokens of type 169. The type is written as a number
	/// rather than a named constant, so a change to the token numbering must be mirrored in both
	/// the loop test and the match() call.
	/// </summary>
	public void ParseSignalFactor3()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalPrimary3();

				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}
				while (169 == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						Common.TokenSets.SyntaxNode tempVar__AST = astFactory.create(LT((1)));
						CommonSignal_2Renamed = (CommonSignal)tempVar__AST;
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));

						match((Int32) 169);
						ParseSignalPrimary3();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
					}
					catch (RecognitionError ex)
					{
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				CommonSignal_Renamed = (CommonSignal) t.root;
			}
			catch (RecognitionError ex_3)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex_3);
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// ParseSignalStatement2 operands joined by tokens of type 170, the last binary level before
	/// ParseSignalExpression2.
	/// </summary>
	public void ParseSignalPrimary3()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalStatement2();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}

				while (170 == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						TreeAdaptor tempVar_V = astFactory;
						Token tempVar__Token = LT((1));
						CommonSignal_2Renamed = (CommonSignal)tempVar_V.create((tempVar__Token));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));
						match((Int32) 170);
						ParseSignalStatement2();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
					}
					catch (RecognitionError ex)
					{
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex_3)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex_3);
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// ParseSignalExpression2 operands joined by TokenEightyThree nodes. Its catch tests guessing
	/// the other way round, but it reports, skips and rethrows in the same cases as the other
	/// levels.
	/// </summary>
	public void ParseSignalStatement2()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				ParseSignalExpression2();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}

				while (TokenEightyThree == Convert.ToInt32(LA(1)))
				{
					try
					{
						CommonSignal_2Renamed = null;
						Token tempVar__Token = LT((1));
						CommonSignal_2Renamed = (CommonSignal)astFactory.create((tempVar__Token));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));

						match((Int32) TokenEightyThree);
						ParseSignalExpression2();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
					}
					catch (RecognitionError ex)
					{
						if (inputState.guessing == 0)
						{
							reportError(ex.Message);
						}
						else
						{
							throw;
						}
					}
				}
				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex_3)
			{
				if (inputState.guessing == 0)
				{
					reportException(ex_3);
					consume();
					{
						Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
						consumeUntil(tempVar_Fk);
					}
				}
				else
				{
					throw;
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}


	/// <summary>
	/// Picks one form from the lookahead token type. The prefix tokens TokenDollar,
	/// ListSeparatorToken, TokenColon4, TokenQuestion and TokenBackslash become a root over a
	/// recursive ParseSignalExpression2, so prefixes can stack, as in TokenQuestion TokenBackslash
	/// operand. Other types hand off to ParseCastOrCall, ParseChainedExpression, ParseTerminal,
	/// ParseOperand6 or ParseStatement8.
	/// </summary>
	public void ParseSignalExpression2()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed;
		Token tempVar__Token = null, _Token = null;
		CommonSignal CommonSignal_2Renamed = null, CommonSignal_3Renamed = null, CommonSignal_4Renamed, CommonSignal_5Renamed, CommonSignal_6Renamed, CommonSignal_7Renamed;

		int tempVar__Ttype = 0;
		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			tempVar__Token = null;
			_Token = null;
			CommonSignal_2Renamed = null;
			CommonSignal_3Renamed = null;
			try
			{
				// The branch is chosen from LA(1) alone.
				tempVar__Ttype = LA(1);
				switch (tempVar__Ttype)
				{

					// This case calls no match(), so the TokenType60 token is left in the input
					// for ParseCastOrCall.
					case TokenType60: 
					{

						ParseCastOrCall();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V10 = astFactory;
							TreeBuilder tempVar_t10 = t;
							Common.TokenSets.SyntaxNode tempVar__AST_9 = returnAST;
							tempVar_V10.addASTChild((tempVar_t10), (tempVar__AST_9));
						}
						break;
					}

					case TokenDollar: 
					{

						tempVar__Token = LT((1));
						CommonSignal_2Renamed = (CommonSignal)(astFactory.create((tempVar__Token)));
						astFactory.makeASTRoot((t), (CommonSignal_2Renamed));
						match((Int32) TokenDollar);

						if (inputState.guessing == 0)
						{
							// The node keeps its token but gets type TokenSetKind, so later stages
							// see this prefix by that type rather than by TokenDollar. The retype
							// is skipped while guessing.
							CommonSignal_2Renamed.setType((int) TokenSetKind);
						}

						ParseSignalExpression2();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V7 = astFactory;
							TreeBuilder tempVar_t7 = t;
							Common.TokenSets.SyntaxNode tempVar__AST_6 = returnAST;
							tempVar_V7.addASTChild((tempVar_t7), (tempVar__AST_6));
						}
						break;
					}

					case ListSeparatorToken: 
					{

						_Token = LT((1));
						CommonSignal_3Renamed = (CommonSignal)(astFactory.create((_Token)));
						astFactory.makeASTRoot((t), (CommonSignal_3Renamed));

						match((Int32) ListSeparatorToken);

						if (inputState.guessing == 0)
						{
							// As in the TokenDollar case, the node is retyped, here to
							// TokenSetType, and only when not guessing.
							CommonSignal_3Renamed.setType((int) TokenSetType);
						}

						ParseSignalExpression2();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V8 = astFactory;
							TreeBuilder tempVar_t8 = t;
							Common.TokenSets.SyntaxNode tempVar__AST_7 = returnAST;
							tempVar_V8.addASTChild((tempVar_t8), (tempVar__AST_7));
						}
						break;
					}

					case TokenType141: 
					{
						// Here the token node is added as a plain child, not a root. Each
						// following TokenType56 node and its ParseExpression4 operand are added
						// beside it, giving a flat sibling list such as X, TokenType56, E1,
						// TokenType56, E2.
						CommonSignal_7Renamed = null;
						CommonSignal_7Renamed = (CommonSignal)astFactory.create(LT((1)));
						match((Int32) TokenType141);

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V2 = astFactory;
							TreeBuilder tempVar_t2 = t;
							Common.TokenSets.SyntaxNode tempVar__AST = CommonSignal_7Renamed;
							tempVar_V2.addASTChild((tempVar_t2), (tempVar__AST));
						}

						while (TokenType56 == Convert.ToInt32(LA(1)))
						{
							CommonSignal_6Renamed = null;
							CommonSignal_6Renamed = (CommonSignal)astFactory.create(LT((1)));
							astFactory.addASTChild((t), (CommonSignal_6Renamed));
							match((Int32) TokenType56);
							ParseExpression4();

							if (inputState.guessing == 0)
							{
								astFactory.addASTChild((t), (returnAST));
							}
						}
						break;
					}

					// Token type 172 is tested by number, and this case calls no match(), so the
					// token is left for ParseChainedExpression.
					case 172: 
					{
						ParseChainedExpression();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V6 = astFactory;
							TreeBuilder tempVar_t6 = t;
							Common.TokenSets.SyntaxNode tempVar__AST_5 = returnAST;
							tempVar_V6.addASTChild((tempVar_t6), (tempVar__AST_5));
						}
						break;
					}

					// Unlike the other prefix cases, the operand here is a single ParseTerminal,
					// not a recursive expression.
					case TokenOperatorStart: 
					{
						CommonSignal_4Renamed = null;
						CommonSignal_4Renamed = (CommonSignal)astFactory.create(LT((1)));
						astFactory.makeASTRoot((t), (CommonSignal_4Renamed));
						match((Int32) TokenOperatorStart);
						ParseTerminal();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
						break;
					}

					case TokenColon4: 
					{
						CommonSignal_4Renamed = null;
						Common.TokenSets.SyntaxNode tempVar__AST_4 = astFactory.create(LT((1)));
						CommonSignal_4Renamed = (CommonSignal)tempVar__AST_4;
						astFactory.makeASTRoot((t), (CommonSignal_4Renamed));
						match((Int32) TokenColon4);
						ParseSignalExpression2();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
						break;
					}

					case TokenQuestion: 
					{
						CommonSignal_4Renamed = null;
						CommonSignal_4Renamed = (CommonSignal)astFactory.create(LT((1)));
						astFactory.makeASTRoot((t), (CommonSignal_4Renamed));

						match((Int32) TokenQuestion);
						ParseSignalExpression2();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
						break;
					}

					case TokenBackslash: 
					{
						CommonSignal_5Renamed = null;
						TreeAdaptor tempVar_V = astFactory;
						Token tempVar__Token_2 = LT((1));
						CommonSignal_5Renamed = (CommonSignal)tempVar_V.create((tempVar__Token_2));
						astFactory.makeASTRoot((t), (CommonSignal_5Renamed));
						match((Int32) TokenBackslash);
						ParseSignalExpression2();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}
						break;
					}

					default: 
					{
						// Types TokenType174 through TokenType186 are tested as a numeric range,
						// which relies on those constants staying consecutive. The ParseOperand6
						// result may be followed by TokenType56-separated ParseExpression4
						// siblings, as in the TokenType141 case.
						if (TokenType174 <= Convert.ToInt32(LA(1)) && Convert.ToInt32(LA(1)) <= TokenType186)
						{
							ParseOperand6();

							if (inputState.guessing == 0)
							{
								TreeAdaptor tempVar_V3 = astFactory;
								TreeBuilder tempVar_t3 = t;
								Common.TokenSets.SyntaxNode tempVar__AST_2 = returnAST;
								tempVar_V3.addASTChild((tempVar_t3), (tempVar__AST_2));
							}

							while (TokenType56 == Convert.ToInt32(LA(1)))
							{
								CommonSignal_6Renamed = null;
								CommonSignal_6Renamed = (CommonSignal)astFactory.create(LT((1)));
								astFactory.addASTChild((t), (CommonSignal_6Renamed));
								match((Int32) TokenType56);
								ParseExpression4();

								if (inputState.guessing == 0)
								{
									TreeAdaptor tempVar_V4 = astFactory;
									TreeBuilder tempVar_t4 = t;
									Common.TokenSets.SyntaxNode tempVar__AST_3 = returnAST;
									tempVar_V4.addASTChild((tempVar_t4), (tempVar__AST_3));
								}
							}
						}
						else if (ContinueTokens.member(Convert.ToInt32(LA(1))))
						{
							ParseStatement8();

							if (inputState.guessing == 0)
							{
								TreeAdaptor tempVar_V9 = astFactory;
								TreeBuilder tempVar_t9 = t;
								Common.TokenSets.SyntaxNode tempVar__AST_8 = returnAST;
								tempVar_V9.addASTChild((tempVar_t9), (tempVar__AST_8));
							}
						}
						else
						{
							// No form matched: the exception reaches the catch below, which
							// reports it and skips to FollowSetFk, so returnAST ends null.
							throw new NestedErrorException(LT(1), getFilename());
						}
						break;
					}
				}

				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}

				reportException(ex);
				consume();
				{
					Common.TokenSets.SetTable.TokenSet tempVar_Fk = FollowSetFk;
					consumeUntil(tempVar_Fk);
				}
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}

	/// <summary>
	/// Accepts several shapes. When LA(1) is in ModifierTokens, it takes either ParseTerminal
	/// followed by TokenType56 and TokenPercent nodes, or a lone TokenPercent. Otherwise it takes
	/// ParseTerminal alone when LA(1) is in OperandStartSet, or ParseSignalSuffix2 when LA(1) is in
	/// OperatorTokens. Nodes are added as siblings with no root, and recovery skips to
	/// DeclarationFollowSet instead of FollowSetFk.
	/// </summary>
	public void ParseSignalDeclaration()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed, CommonSignal_3Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				if (ModifierTokens.member(Convert.ToInt32(LA(1))))
				{
					// Inside the ModifierTokens branch, a token that is also in OperandStartSet
					// starts the ParseTerminal, TokenType56, TokenPercent form.
					if (OperandStartSet.member(Convert.ToInt32(LA(1))))
					{
						ParseTerminal();

						if (inputState.guessing == 0)
						{
							TreeAdaptor tempVar_V2 = astFactory;
							TreeBuilder tempVar_t2 = t;
							Common.TokenSets.SyntaxNode tempVar__AST_2 = returnAST;
							tempVar_V2.addASTChild((tempVar_t2), (tempVar__AST_2));
						}

						CommonSignal_2Renamed = null;
						Common.TokenSets.SyntaxNode tempVar__AST = astFactory.create(LT((1)));
						CommonSignal_2Renamed = (CommonSignal)tempVar__AST;
						astFactory.addASTChild((t), (CommonSignal_2Renamed));

						match((Int32) TokenType56);
					}
					else if (TokenPercent != Convert.ToInt32(LA(1)))
					{
						throw new NestedErrorException(LT(1), getFilename());
					}

					CommonSignal_3Renamed = null;
					TreeAdaptor tempVar_V = astFactory;
					Token tempVar__Token = LT((1));
					CommonSignal_3Renamed = (CommonSignal)tempVar_V.create((tempVar__Token));
					astFactory.addASTChild((t), (CommonSignal_3Renamed));

					match((Int32) TokenPercent);
					CommonSignal_Renamed = (CommonSignal)t.root;
				}
				else
				{
					// Outside ModifierTokens, OperandStartSet is tested before OperatorTokens, so
					// a token in both sets is parsed by ParseTerminal.
					if (OperandStartSet.member(Convert.ToInt32(LA(1))))
					{
						ParseTerminal();

						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}

						CommonSignal_Renamed = (CommonSignal)t.root;
					}
					else
					{
						if (!OperatorTokens.member(Convert.ToInt32(LA(1))))
						{
							throw new NestedErrorException(LT(1), getFilename());
						}
						ParseSignalSuffix2();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild((t), (returnAST));
						}

						CommonSignal_Renamed = (CommonSignal)t.root;
					}
				}
			}
			catch (RecognitionError ex)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}

				reportException(ex);
				consume();
				consumeUntil(DeclarationFollowSet);
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}

	/// <summary>
	/// Parses an optional ParseTerminal followed by a required token of type 145 and a required
	/// TokenType32, all as siblings. When the lookahead is outside OperandStartSet, it must already
	/// be type 145, or the error is raised before any node is built.
	/// </summary>
	public void ParseSignalSuffix2()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed, CommonSignal_3Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;
			try
			{
				if (OperandStartSet.member(Convert.ToInt32(LA(1))))
				{
					ParseTerminal();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild((t), (returnAST));
					}
				}
				else
				{

					if (LA(1) != 145)
					{
						throw new NestedErrorException(LT(1), getFilename());
					}
				}

				// Reached on both paths: after a ParseTerminal, the next token still has to be
				// type 145, which match() checks.
				CommonSignal_2Renamed = null;
				CommonSignal_2Renamed = (CommonSignal)astFactory.create(LT((1)));
				astFactory.addASTChild((t), (CommonSignal_2Renamed));

				match((Int32) 145);
				CommonSignal_3Renamed = null;
				TreeAdaptor tempVar_V = astFactory;
				Token tempVar__Token = LT((1));
				CommonSignal_3Renamed = (CommonSignal)tempVar_V.create((tempVar__Token));
				astFactory.addASTChild((t), (CommonSignal_3Renamed));
				match((Int32) TokenType32);

				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}

				reportException(ex);
				consume();
				consumeUntil(DeclarationFollowSet);
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}

	/// <summary>
	/// Parses a ParseTerminal, then either a group of TokenType53, ParseOperatorChain and
	/// TokenType54 added as siblings, or nothing when the next token has type 1. Any other next
	/// token raises NestedErrorException, so the tail can only be followed by a token of type 1.
	/// </summary>
	public void ParseSignalTail()
	{

		TreeBuilder t;
		CommonSignal CommonSignal_Renamed, CommonSignal_2Renamed, CommonSignal_3Renamed;

		traceIn((' ').GetType().FullName);
		try
		{

			returnAST = null;
			t = new TreeBuilder();
			CommonSignal_Renamed = null;

			try
			{
				ParseTerminal();

				if (inputState.guessing == 0)
				{
					astFactory.addASTChild((t), (returnAST));
				}

				if (TokenType53 == Convert.ToInt32(LA(1)))
				{

					CommonSignal_2Renamed = null;
					Common.TokenSets.SyntaxNode tempVar_AST = astFactory.create(LT((1)));
					CommonSignal_2Renamed = (CommonSignal)tempVar_AST;
					astFactory.addASTChild((t), (CommonSignal_2Renamed));
					match((Int32) TokenType53);
					ParseOperatorChain();

					if (inputState.guessing == 0)
					{
						astFactory.addASTChild((t), (returnAST));
					}

					CommonSignal_3Renamed = null;
					// TokenType54 closes the group; if ParseOperatorChain stops on any other
					// token, match() fails and recovery skips to DeclarationFollowSet.
					CommonSignal_3Renamed = (CommonSignal) astFactory.create((LT((1))));
					astFactory.addASTChild((t), (CommonSignal_3Renamed));
					match((Int32) TokenType54);
				}
				else if (Convert.ToInt32(LA(1)) != 1)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				CommonSignal_Renamed = (CommonSignal)t.root;
			}
			catch (RecognitionError ex)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}

				reportException(ex);
				consume();
				consumeUntil(DeclarationFollowSet);
			}
			returnAST = CommonSignal_Renamed;
		}
		finally
		{

			traceOut((' ').GetType().FullName);
		}
		return;
	}
}
