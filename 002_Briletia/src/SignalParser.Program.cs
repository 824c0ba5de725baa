using System;

public partial class SignalParser : Common.ParserBase
{
	public void ParseProgram()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1118);
		base.traceIn(("Unit"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;

			try {					// for error handling
				ParseBlock2();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				while (base.LA(1) == TokenType31)
				{
					Common.CommonSignal separatorNode = null;
					separatorNode = (Common.CommonSignal) base.V.O(base.LT(1));
					base.V.H(currentAST, separatorNode);
					base.match(TokenType31);
					ParseBlock2();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
				}
				result = (Common.CommonSignal) currentAST.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverSetOne);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("Unit"));
		}
	}

	
	public void ParseBlock2()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1119);
		base.traceIn(("FldSct"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;

			try {					// for error handling
				ParseDeclaration2();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				while (base.LA(1) == TokenType56)
				{
					Common.CommonSignal separatorNode = null;
					separatorNode = (Common.CommonSignal) base.V.O(base.LT(1));
					base.V.H(currentAST, separatorNode);
					base.match(TokenType56);
					ParseDeclaration2();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
				}
				result = (Common.CommonSignal) currentAST.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(ExpressionRecoverySet);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("FldSct"));
		}
	}

	
	public void ParseDeclaration2()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1120);
		base.traceIn(("Expr"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			Common.CommonSignal valueNode = null;
			accumulatedText = "";
			try {					// for error handling
				bool synPredMatched16 = false;
				if (ExpressionStartSet.member(base.LA(1)))
				{
					int marker16 = base.mark();
					synPredMatched16 = true;
					base.S.C++;
					try {
						ParseValue();
						base.match(TokenType53);
						base.match(TokenType54);
						base.match(TokenThirtyFour);
					}
					catch (Common.RecognitionError) {
						synPredMatched16 = false;
					}
					base.rewind(marker16);
					base.S.C--;
				}
				if (synPredMatched16)
				{
					ParseDeclaration6();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
					result = (Common.CommonSignal) currentAST.B;
				}
				else
				{
					bool synPredMatched17 = false;
					if (ExpressionStartSet.member(base.LA(1)))
					{
						int marker17 = base.mark();
						synPredMatched17 = true;
						base.S.C++;
						try {
							ParseTypedDeclaration();
						}
						catch (Common.RecognitionError) {
							synPredMatched17 = false;
						}
						base.rewind(marker17);
						base.S.C--;
					}
					if (synPredMatched17)
					{
						ParseTypedDeclaration();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
						}
						result = (Common.CommonSignal) currentAST.B;
					}
					else
					{
						int marker18 = base.mark();
						bool synPredMatched18 = true;
						base.S.C++;
						try {
							ParseValue();
							base.match(TokenType53);
							base.match(TokenType54);
						}
						catch (Common.RecognitionError) {
							synPredMatched18 = false;
						}
						base.rewind(marker18);
						base.S.C--;
						if (synPredMatched18)
						{
							ParseValue();
							if (base.S.C == 0) {
								valueNode = (Common.CommonSignal) base.U;
								base.V.H(currentAST, base.U);
							}
							Common.CommonSignal openNode = null;
							openNode = (Common.CommonSignal) base.V.O(base.LT(1));
							base.V.H(currentAST, openNode);
							base.match(TokenType53);
							Common.CommonSignal nameNode = null;
							nameNode = (Common.CommonSignal) base.V.O(base.LT(1));
							base.V.H(currentAST, nameNode);
							base.match(TokenType54);
							result = (Common.CommonSignal) currentAST.B;
						}
						else if (ExpressionStartSet.member(base.LA(1)))
						{
							try {					// for error handling
								ParseValue();
								if (base.S.C == 0) {
									valueNode = (Common.CommonSignal) base.U;
									base.V.H(currentAST, base.U);
								}
							}
							catch (Common.RecognitionError innerEx) {
								if (base.S.C != 0)
									throw ;
								reportException(innerEx);
							}
							if (base.S.C == 0) {
								valueNode.setType(TokenType221);
							}
							result = (Common.CommonSignal) currentAST.B;
						}
						else
						{
							Common.Token errorToken = base.LT(1);
							string fileName = base.getFilename();
							throw new Common.NestedErrorException(errorToken, fileName);
						}
					}
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverSetDeclaration);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("Expr"));
		}
	}

	
	public void ParseTerm()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1121);
		base.traceIn(("Fac"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;

			try {					// for error handling
				switch (base.LA(1))
				{
					
					case TokenColon:
						ParseArgumentList();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
						}
						result = (Common.CommonSignal) currentAST.B;
						break;
					
					case TokenType57:
						ParseAssignment2();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
						}
						result = (Common.CommonSignal) currentAST.B;
						break;
					
					case TokenType58:
						ParseQualifiedName5();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
						}
						result = (Common.CommonSignal) currentAST.B;
						break;
					
					default:
						Common.Token errorToken = base.LT(1);
						throw new Common.NestedErrorException(errorToken, base.getFilename());

				}
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("Fac"));
		}
	}

	
	public void ParseAssignment2()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1122);
		base.traceIn(("SByte"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			Common.Token nameToken = null;
			Common.CommonSignal nameNode = null;

			try {					// for error handling
				Common.CommonSignal rootNode = null;
				rootNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.U(currentAST, rootNode);
				base.match(TokenType57);
				try {					// for error handling
					nameToken = base.LT(1);
					nameNode = (Common.CommonSignal) base.V.O(nameToken);
					base.V.H(currentAST, nameNode);
					base.match(TokenType32);
				}
				catch (Common.RecognitionError innerEx) {
					if (base.S.C != 0)
						throw ;
					reportException(innerEx);
				}
				Common.CommonSignal openNode = null;
				openNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.H(currentAST, openNode);
				base.match(TokenType53);
				if (ClauseFollowSet.member(base.LA(1)))
				{
					ParseOperatorChain();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
				}
				else if (base.LA(1) != TokenType54)
				{
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				Common.CommonSignal closeNode = null;
				closeNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.H(currentAST, closeNode);
				base.match(TokenType54);
				ParseOperand();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				result = (Common.CommonSignal) currentAST.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("SByte"));
		}
	}

	
	public void ParseQualifiedName5()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1123);
		base.traceIn(("Par"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			Common.CommonSignal valueNode = null;
			string leftText = "", rightText = "";
			
			try {					// for error handling
				Common.CommonSignal rootNode = null;
				rootNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.U(currentAST, rootNode);
				base.match(TokenType58);
				if (base.S.C == 0) {
					accumulatedText = "";
				}
				ParseExpression4();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				while (base.LA(1) == TokenType56)
				{
					Common.CommonSignal separatorNode = null;
					separatorNode = (Common.CommonSignal) base.V.O(base.LT(1));
					base.V.H(currentAST, separatorNode);
					base.match(TokenType56);
					if (base.S.C == 0) {
						accumulatedText += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1907236690));
					}
					ParseExpression4();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
				}
				if (base.S.C == 0) {
					leftText = accumulatedText;
					accumulatedText = "";
				}
				Common.CommonSignal operatorNode = null;
				operatorNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.H(currentAST, operatorNode);
				base.match(TokenType31);
				
				switch (base.LA(1))
				{
					
					case TokenType32:
						ParseQualifiedName3();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
							rightText = accumulatedText;
						}
						break;
					
					case AtToken:
					{
						Common.CommonSignal atNode = null;
						atNode = (Common.CommonSignal) base.V.O(base.LT(1));
						base.V.H(currentAST, atNode);
						base.match(AtToken);
						ParseQualifiedName3();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
							rightText = accumulatedText;
						}
						break;
					}
					
					case TokenType60:
					{
						Common.CommonSignal castNode = null;
						castNode = (Common.CommonSignal) base.V.O(base.LT(1));
						base.V.H(currentAST, castNode);
						base.match(TokenType60);
						ParseValue();
						if (base.S.C == 0) {
							valueNode = (Common.CommonSignal) base.U;
							base.V.H(currentAST, base.U);
						}
						if (base.S.C == 0) {
							valueNode.setType(TokenType221);
						}
						Common.CommonSignal openNode = null;
						openNode = (Common.CommonSignal) base.V.O(base.LT(1));
						base.V.H(currentAST, openNode);
						base.match(TokenType53);
						Common.CommonSignal atNode = null;
						atNode = (Common.CommonSignal) base.V.O(base.LT(1));
						base.V.H(currentAST, atNode);
						base.match(AtToken);
						if (base.S.C == 0) {
							accumulatedText = "";
						}
						ParseQualifiedName3();
						if (base.S.C == 0) {
							base.V.H(currentAST, base.U);
							rightText = accumulatedText;
						}
						Common.CommonSignal closeNode = null;
						closeNode = (Common.CommonSignal) base.V.O(base.LT(1));
						base.V.H(currentAST, closeNode);
						base.match(TokenType54);
						break;
					}
					
					default:
						throw new Common.NestedErrorException(base.LT(1), base.getFilename());

				}
				
				ParseOperand();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				if (base.S.C == 0)
				{
					if (leftText.LastIndexOf("_") != -1)
						leftText = leftText.Substring(leftText.LastIndexOf("_") + 1);
					if (rightText.LastIndexOf(" ") != -1)
						rightText = rightText.Substring(rightText.LastIndexOf(" ") + 1);
					reportEventHandler(leftText, rightText);
					accumulatedText = "";
				}
				result = (Common.CommonSignal) currentAST.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("Par"));
		}
	}

	
	public void ParseArgumentList()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1124);
		base.traceIn(("AtOp"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			accumulatedText = "";
			try {					// for error handling
				Common.CommonSignal rootNode = null;
				rootNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.U(currentAST, rootNode);
				base.match(TokenColon);
				ParseQualifiedName3();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				Common.CommonSignal operatorNode = null;
				operatorNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.H(currentAST, operatorNode);
				base.match(TokenType31);
				Common.CommonSignal atNode = null;
				atNode = (Common.CommonSignal) base.V.O(base.LT(1));
				base.V.H(currentAST, atNode);
				base.match(AtToken);
				ParseQualifiedName3();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				ParseOperand();
				if (base.S.C == 0) {
					base.V.H(currentAST, base.U);
				}
				result = (Common.CommonSignal) currentAST.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("AtOp"));
		}
	}

	
	public void ParseOperatorChain()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1125);
		base.traceIn(("Steer"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			
			try {					// for error handling
				if (ClauseFollowSet.member(base.LA(1)))
				{
					ParseArgumentList3();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
				}
				else if (!ContinuationSet.member(base.LA(1)))
				{
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				
				if (ArgumentFirstSet.member(base.LA(1)))
				{
					ParseDelimitedList();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
				}
				else if (base.LA(1) != TokenType54)
				{
					Common.Token errorToken = base.LT(1);
					throw new Common.NestedErrorException(errorToken, base.getFilename());
				}
				result = (Common.CommonSignal) currentAST.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(ExpectSignalBlockEnd);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("Steer"));
		}
	}

	
	public void ParseValue()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1126);
		base.traceIn(("Term"));
		try {
			base.U = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			accumulatedText = "";
			try {					// for error handling
				if (ArgumentFirstSet.member(base.LA(1)))
				{
					ParseQualifiedName3();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
					result = (Common.CommonSignal) currentAST.B;
				}
				else if (base.LA(1) == TokenCarry)
				{
					Common.CommonSignal carryNode = null;
					carryNode = (Common.CommonSignal) base.V.O(base.LT(1));
					base.V.H(currentAST, carryNode);
					base.match(TokenCarry);
					if (base.S.C == 0) {
						accumulatedText += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1766812631));
					}
					result = (Common.CommonSignal) currentAST.B;
				}
				else if ((base.LA(1) >= TokenBracketClose && base.LA(1) <= TokenComma2))
				{
					ParsePrimary4();
					if (base.S.C == 0) {
						base.V.H(currentAST, base.U);
					}
					result = (Common.CommonSignal) currentAST.B;
				}
				else if (base.LA(1) == TokenCast)
				{
					Common.CommonSignal castNode = null;
					castNode = (Common.CommonSignal) base.V.O(base.LT(1));
					base.V.H(currentAST, castNode);
					base.match(TokenCast);
					if (base.S.C == 0) {
						accumulatedText = accumulatedText + string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1161730381));
					}
					result = (Common.CommonSignal) currentAST.B;
				}
				else
				{
					Common.Token errorToken = base.LT(1);
					string fileName = base.getFilename();
					throw new Common.NestedErrorException(errorToken, fileName);
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(LookaheadSetF4);
			}
			base.U = result;
		}
		finally {
			base.traceOut(("Term"));
		}
	}
}
