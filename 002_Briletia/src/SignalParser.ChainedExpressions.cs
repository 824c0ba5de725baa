using System;

public partial class SignalParser : Common.ParserBase {
	public void ParseAssignment10() {
		traceIn("program");
		try {
			base.U = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
				base.V.H(pair, node);
				match(TokenType60);
				try {
					ParseDeclaration2();
					if (base.S.C == 0) {
						base.V.H(pair, base.U);
					}
				}
				catch (Common.RecognitionError innerError) {
					if (base.S.C == 0) {
						reportError(innerError.Message);
					}
					else {
						throw;
					}
				}
				result = (Common.CommonSignal)pair.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C == 0) {
					reportException(ex);
					consume();
					consumeUntil(FollowSetFk);
				}
				else {
					throw;
				}
			}
			base.U = result;
		}
		finally {
			traceOut("program");
		}
	}

	public void ParseChainedExpression() {
		traceIn("l");
		try {
			base.U = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				Common.CommonSignal root = (Common.CommonSignal)base.V.O(LT(1));
				base.V.U(pair, root);
				match(TokenKeywordReturn);
				ParseTerms();
				if (base.S.C == 0) {
					base.V.H(pair, base.U);
				}
				Common.CommonSignal marker = (Common.CommonSignal)base.V.O(LT(1));
				base.V.H(pair, marker);
				match(TokenEightyThree);
				ParseQualifiedName3();
				if (base.S.C == 0) {
					base.V.H(pair, base.U);
				}
				result = (Common.CommonSignal)pair.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C == 0) {
					reportException(ex);
					consume();
					consumeUntil(FollowSetFk);
				}
				else {
					throw;
				}
			}
			base.U = result;
		}
		finally {
			traceOut("l");
		}
	}

	public void ParseOperatorExpression() {
		traceIn("pgetport_decl");
		try {
			base.U = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				switch (LA(1)) {
				case TokenCloseBrace: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenCloseBrace);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenNewline: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenNewline);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenString: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenString);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenNumber: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenNumber);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenSymbol: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenSymbol);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenBoolean: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenBoolean);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenNull: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenNull);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenPrefix: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenPrefix);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenSuffix: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenSuffix);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenOpenGroup: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenOpenGroup);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenCloseGroup: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenCloseGroup);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				case TokenType186: {
						Common.CommonSignal node = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, node);
						match(TokenType186);
						result = (Common.CommonSignal)pair.B;
						break;
					}
				default:
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ArgumentRecoverySet2);
			}
			base.U = result;
		}
		finally {
			traceOut("pgetport_decl");
		}
	}

	public void ParseArgumentList5() {
		traceIn("get_port_list");
		try {
			base.U = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				Common.Token openToken = LT(1);
				Common.CommonSignal openNode = (Common.CommonSignal)base.V.O(openToken);
				base.V.H(pair, openNode);
				match(TokenType53);
				if (LA(1) == AtToken) {
					Common.CommonSignal atNode = (Common.CommonSignal)base.V.O(LT(1));
					base.V.H(pair, atNode);
					match(AtToken);
				}
				if (ListItemSet.member(LA(1))) {
					ParseOptionalBlock();
					if (base.S.C == 0) {
						base.V.H(pair, base.U);
					}
				}
				else if (LA(1) != TokenType31 && LA(1) != TokenType54) {
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				Console.WriteLine("Dump: emit: 1");
				while (LA(1) == TokenType31) {
					Common.CommonSignal separatorNode = (Common.CommonSignal)base.V.O(LT(1));
					base.V.H(pair, separatorNode);
					match(TokenType31);
					if (LA(1) == AtToken) {
						Common.CommonSignal atNode = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, atNode);
						match(AtToken);
					}
					if (ListItemSet.member(LA(1)) || LA(1) == Percent) {
						ParseOptionalBlock();
						if (base.S.C == 0) {
							base.V.H(pair, base.U);
						}
					}
					else if (LA(1) != TokenType31 && LA(1) != TokenType54) {
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
				Common.Token closeToken = LT(1);
				Common.CommonSignal closeNode = (Common.CommonSignal)base.V.O(closeToken);
				base.V.H(pair, closeNode);
				match(TokenType54);
				result = (Common.CommonSignal)pair.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ExpressionRecoverySet2);
				Console.WriteLine(ex.Message);
			}
			catch (Exception exception) {
				Console.WriteLine(exception.Message);
			}
			base.U = result;
		}
		finally {
			traceOut("get_port_list");
		}
	}

	public void ParseStatement8() {
		traceIn("dlist");
		try {
			base.U = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				bool termThenSeparator = false;
				if (TermStartSet.member(LA(1))) {
					int marker = mark();
					termThenSeparator = true;
					base.S.C++;
					try {
						ParseTerm4();
						match(TokenType56);
					}
					catch (Common.RecognitionError) {
						termThenSeparator = false;
					}
					rewind(marker);
					base.S.C--;
				}
				if (termThenSeparator) {
					ParseTypeSuffix2();
					if (base.S.C == 0) {
						base.V.H(pair, base.U);
					}
					result = (Common.CommonSignal)pair.B;
				}
				else {
					bool separatorThenExpression = false;
					if (TermStartSet.member(LA(1))) {
						int marker = mark();
						separatorThenExpression = true;
						base.S.C++;
						try {
							match(TokenType56);
							ParseExpression4();
						}
						catch (Common.RecognitionError) {
							separatorThenExpression = false;
						}
						rewind(marker);
						base.S.C--;
					}
					if (separatorThenExpression) {
						ParseTypeSuffix2();
						if (base.S.C == 0) {
							base.V.H(pair, base.U);
						}
						result = (Common.CommonSignal)pair.B;
					}
					else if (ArgumentFirstSet2.member(LA(1))) {
						int marker = mark();
						bool termThenJoin = false;
						base.S.C++;
						try {
							termThenJoin = true;
							ParseTerm4();
							match(TokenJoin);
							match(TokenHyphen);
						}
						catch (Common.RecognitionError) {
							termThenJoin = false;
						}
						rewind(marker);
						base.S.C--;
						if (termThenJoin) {
							ParseTerm4();
							if (base.S.C == 0) {
								base.V.H(pair, base.U);
							}
							if (base.S.C == 0) {
								base.V.H(pair, base.V.O(LT(1)));
							}
							match(TokenJoin);
							if (base.S.C == 0) {
								base.V.H(pair, base.V.O(LT(1)));
							}
							match(TokenHyphen);
							ParseTerminal();
							if (base.S.C == 0) {
								base.V.H(pair, base.U);
							}
						}
						else {
							ParseTerm4();
							if (base.S.C == 0) {
								base.V.H(pair, base.U);
							}
						}
						result = (Common.CommonSignal)pair.B;
					}
					else if (ExpressionStartSet2.member(LA(1))) {
						ParseAssignments();
						if (base.S.C == 0) {
							base.V.H(pair, base.U);
						}
						while (LA(1) == TokenType56) {
							if (base.S.C == 0) {
								base.V.H(pair, base.V.O(LT(1)));
							}
							match(TokenType56);
							ParseTerm4();
							if (base.S.C == 0) {
								base.V.H(pair, base.U);
							}
						}
						result = (Common.CommonSignal)pair.B;
					}
					else if (ParameterStartSet.member(LA(1))) {
						ParseStatement9();
						if (base.S.C == 0) {
							base.V.H(pair, base.U);
						}
						result = (Common.CommonSignal)pair.B;
					}
					else {
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(FollowSetFk);
			}
			catch (Exception exception) {
				reportException(exception);
				consume();
				consumeUntil(FollowSetFk);
			}
			base.U = result;
		}
		finally {
			traceOut("dlist");
		}
	}

	public void ParseTypeSuffix2() {
		traceIn("dnlist");
		try {
			base.U = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				if (ArgumentFirstSet2.member(LA(1))) {
					ParseTerm4();
					if (base.S.C == 0) {
						base.V.H(pair, base.U);
					}
					while (LA(1) == TokenType56) {
						Common.CommonSignal separatorNode = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, separatorNode);
						match(TokenType56);
						ParseExpression4();
						if (base.S.C == 0) {
							base.V.H(pair, base.U);
						}
					}
				}
				else if (LA(1) == TokenType56) {
					Common.Token leadToken = LT(1);
					Common.CommonSignal leadNode = (Common.CommonSignal)base.V.O(leadToken);
					base.V.H(pair, leadNode);
					match(TokenType56);
					if (base.S.C == 0) {
						leadNode.setType(TokenUnknown);
					}
					ParseExpression4();
					if (base.S.C == 0) {
						base.V.H(pair, base.U);
					}
					while (LA(1) == TokenType56) {
						Common.CommonSignal separatorNode = (Common.CommonSignal)base.V.O(LT(1));
						base.V.H(pair, separatorNode);
						match(TokenType56);
						ParseExpression4();
						if (base.S.C == 0) {
							base.V.H(pair, base.U);
						}
					}
				}
				else {
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				result = (Common.CommonSignal)pair.B;
			}
			catch (Common.RecognitionError ex) {
				if (base.S.C == 0) {
					reportException(ex);
					consume();
					consumeUntil(FollowSetFk);
				}
				else {
					throw;
				}
			}
			base.U = result;
		}
		finally {
			traceOut("dnlist");
		}
	}
}
