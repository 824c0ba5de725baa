/*
 * Each public method parses one grammar rule from the token stream by looking ahead with
 * LA(1)/LT(1), builds a subtree in a fresh TreeBuilder through astFactory, and leaves it in
 * base.returnAST, where the calling rule reads it straight after the call. Every rule first sets
 * returnAST to null, so a rule that fails and recovers hands its caller null. On a
 * RecognitionError while inputState.guessing is zero, a rule reports the error, skips tokens to a
 * recovery set, and returns; while guessing, it rethrows so that an enclosing speculative attempt
 * fails instead. ParseStatement8 runs such attempts with mark/rewind before it commits to an
 * alternative, and ParseTypeSuffix2 is one of the rules it commits to. traceIn/traceOut sit in
 * try/finally, so they stay paired even when an exception escapes.
 */
using System;

public partial class SignalParser : Common.ParserBase {
	/// <summary>
	/// Parses a TokenType60 token followed by a ParseDeclaration2 subtree, both added as siblings
	/// in one tree.
	/// </summary>
	public void ParseAssignment10() {
		traceIn("program");
		try {
			base.returnAST = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				// The node is created from LT(1) before match so it wraps the token about to be
				// consumed; match then advances past it.
				Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(pair, node);
				match(TokenType60);
				try {
					ParseDeclaration2();
					// While guessing, subtrees are not linked into the tree; only the token
					// position matters during speculation.
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(pair, base.returnAST);
					}
				}
				catch (Common.RecognitionError innerError) {
					// A failure inside the declaration is reported and swallowed here, so the rule
					// still returns a tree holding at least the TokenType60 node; only while
					// guessing is the error passed up.
					if (base.inputState.guessing == 0) {
						reportError(innerError.Message);
					}
					else {
						throw;
					}
				}
				result = (Common.CommonSignal)pair.root;
			}
			catch (Common.RecognitionError ex) {
				// consume() always skips the offending token before consumeUntil, so recovery
				// makes progress even when that token is itself in FollowSetFk; result stays null
				// in this path.
				if (base.inputState.guessing == 0) {
					reportException(ex);
					consume();
					consumeUntil(FollowSetFk);
				}
				else {
					throw;
				}
			}
			base.returnAST = result;
		}
		finally {
			traceOut("program");
		}
	}

	/// <summary>
	/// Builds a tree rooted at the TokenKeywordReturn token, with three children in order: the
	/// ParseTerms subtree, a TokenEightyThree node, and the ParseQualifiedName3 subtree.
	/// </summary>
	public void ParseChainedExpression() {
		traceIn("l");
		try {
			base.returnAST = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				Common.CommonSignal root = (Common.CommonSignal)base.astFactory.create(LT(1));
				// makeASTRoot makes this token the parent of every child added afterwards, unlike
				// the sibling-only trees built by addASTChild in the other rules.
				base.astFactory.makeASTRoot(pair, root);
				match(TokenKeywordReturn);
				ParseTerms();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(pair, base.returnAST);
				}
				Common.CommonSignal marker = (Common.CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(pair, marker);
				match(TokenEightyThree);
				ParseQualifiedName3();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(pair, base.returnAST);
				}
				result = (Common.CommonSignal)pair.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing == 0) {
					reportException(ex);
					consume();
					consumeUntil(FollowSetFk);
				}
				else {
					throw;
				}
			}
			base.returnAST = result;
		}
		finally {
			traceOut("l");
		}
	}

	/// <summary>
	/// Accepts exactly one token of twelve kinds (close brace, newline, string, number, symbol,
	/// boolean, null, prefix, suffix, group open/close, TokenType186) and returns it as a one-node
	/// tree.
	/// </summary>
	public void ParseOperatorExpression() {
		traceIn("pgetport_decl");
		try {
			base.returnAST = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				switch (LA(1)) {
				case TokenCloseBrace: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenCloseBrace);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenNewline: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenNewline);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenString: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenString);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenNumber: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenNumber);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenSymbol: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenSymbol);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenBoolean: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenBoolean);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenNull: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenNull);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenPrefix: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenPrefix);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenSuffix: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenSuffix);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenOpenGroup: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenOpenGroup);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenCloseGroup: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenCloseGroup);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				case TokenType186: {
						Common.CommonSignal node = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, node);
						match(TokenType186);
						result = (Common.CommonSignal)pair.root;
						break;
					}
				default:
					// Any other token raises here; the catch below recovers with
					// ArgumentRecoverySet2 rather than FollowSetFk.
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
			}
			catch (Common.RecognitionError ex) {
				// Same behaviour as the other rules with the test inverted: rethrow while
				// guessing, otherwise report and resynchronize.
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ArgumentRecoverySet2);
			}
			base.returnAST = result;
		}
		finally {
			traceOut("pgetport_decl");
		}
	}

	/// <summary>
	/// Parses a TokenType53 … TokenType54 list whose items are separated by TokenType31; an item
	/// may be preceded by AtToken and may be empty. For example, TokenType53 TokenType31
	/// TokenType54 yields the opener, separator and closer nodes with no item subtrees.
	/// </summary>
	public void ParseArgumentList5() {
		traceIn("get_port_list");
		try {
			base.returnAST = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				Common.Token openToken = LT(1);
				Common.CommonSignal openNode = (Common.CommonSignal)base.astFactory.create(openToken);
				base.astFactory.addASTChild(pair, openNode);
				match(TokenType53);
				// The AtToken before an item is optional and kept as its own node.
				if (LA(1) == AtToken) {
					Common.CommonSignal atNode = (Common.CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(pair, atNode);
					match(AtToken);
				}
				if (ListItemSet.member(LA(1))) {
					ParseOptionalBlock();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(pair, base.returnAST);
					}
				}
				else if (LA(1) != TokenType31 && LA(1) != TokenType54) {
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				Console.WriteLine("Dump: emit: 1");
				while (LA(1) == TokenType31) {
					Common.CommonSignal separatorNode = (Common.CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(pair, separatorNode);
					match(TokenType31);
					if (LA(1) == AtToken) {
						Common.CommonSignal atNode = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, atNode);
						match(AtToken);
					}
					// Items after a separator may also begin with Percent, which the first item
					// does not accept.
					if (ListItemSet.member(LA(1)) || LA(1) == Percent) {
						ParseOptionalBlock();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(pair, base.returnAST);
						}
					}
					else if (LA(1) != TokenType31 && LA(1) != TokenType54) {
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
				// The closing TokenType54 is required; without it match throws and the rule
				// recovers with ExpressionRecoverySet2.
				Common.Token closeToken = LT(1);
				Common.CommonSignal closeNode = (Common.CommonSignal)base.astFactory.create(closeToken);
				base.astFactory.addASTChild(pair, closeNode);
				match(TokenType54);
				result = (Common.CommonSignal)pair.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0) {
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
			base.returnAST = result;
		}
		finally {
			traceOut("get_port_list");
		}
	}

	/// <summary>
	/// Chooses among ordered alternatives, using speculative parses where one lookahead token
	/// cannot decide: term then TokenType56, TokenType56 then expression, term with optional
	/// TokenJoin TokenHyphen terminal, assignments with TokenType56-separated terms, or
	/// ParseStatement9.
	/// </summary>
	public void ParseStatement8() {
		traceIn("dlist");
		try {
			base.returnAST = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				bool termThenSeparator = false;
				if (TermStartSet.member(LA(1))) {
					// mark() records the position, and guessing++ makes the nested rules rethrow
					// rather than recover and skip tree linking; rewind() then returns to the mark
					// whether the guess succeeded or failed, so the real parse restarts from the
					// same token.
					int marker = mark();
					termThenSeparator = true;
					base.inputState.guessing++;
					try {
						ParseTerm4();
						match(TokenType56);
					}
					catch (Common.RecognitionError) {
						// A failed guess only means this alternative does not apply, so the next
						// one is tried.
						termThenSeparator = false;
					}
					rewind(marker);
					base.inputState.guessing--;
				}
				if (termThenSeparator) {
					// The predicate consumed nothing net, so ParseTypeSuffix2 reparses the same
					// tokens for real, now building the tree.
					ParseTypeSuffix2();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(pair, base.returnAST);
					}
					result = (Common.CommonSignal)pair.root;
				}
				else {
					bool separatorThenExpression = false;
					// This predicate is gated by the same TermStartSet test as the first one and
					// is tried only after the first guess fails.
					if (TermStartSet.member(LA(1))) {
						int marker = mark();
						separatorThenExpression = true;
						base.inputState.guessing++;
						try {
							match(TokenType56);
							ParseExpression4();
						}
						catch (Common.RecognitionError) {
							separatorThenExpression = false;
						}
						rewind(marker);
						base.inputState.guessing--;
					}
					if (separatorThenExpression) {
						ParseTypeSuffix2();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(pair, base.returnAST);
						}
						result = (Common.CommonSignal)pair.root;
					}
					else if (ArgumentFirstSet2.member(LA(1))) {
						// Decides between the long form term TokenJoin TokenHyphen terminal and a
						// bare term by trying the first three parts speculatively.
						int marker = mark();
						bool termThenJoin = false;
						base.inputState.guessing++;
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
						base.inputState.guessing--;
						if (termThenJoin) {
							ParseTerm4();
							if (base.inputState.guessing == 0) {
								base.astFactory.addASTChild(pair, base.returnAST);
							}
							if (base.inputState.guessing == 0) {
								// TokenJoin and TokenHyphen nodes are created from LT(1) before
								// their match, and only when not guessing.
								base.astFactory.addASTChild(pair, base.astFactory.create(LT(1)));
							}
							match(TokenJoin);
							if (base.inputState.guessing == 0) {
								base.astFactory.addASTChild(pair, base.astFactory.create(LT(1)));
							}
							match(TokenHyphen);
							ParseTerminal();
							if (base.inputState.guessing == 0) {
								base.astFactory.addASTChild(pair, base.returnAST);
							}
						}
						else {
							// The fallback when the join predicate fails: the input is parsed as a
							// single term.
							ParseTerm4();
							if (base.inputState.guessing == 0) {
								base.astFactory.addASTChild(pair, base.returnAST);
							}
						}
						result = (Common.CommonSignal)pair.root;
					}
					else if (ExpressionStartSet2.member(LA(1))) {
						ParseAssignments();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(pair, base.returnAST);
						}
						// Zero or more TokenType56 term pairs may follow the assignments, each
						// separator kept as a node beside its term.
						while (LA(1) == TokenType56) {
							if (base.inputState.guessing == 0) {
								base.astFactory.addASTChild(pair, base.astFactory.create(LT(1)));
							}
							match(TokenType56);
							ParseTerm4();
							if (base.inputState.guessing == 0) {
								base.astFactory.addASTChild(pair, base.returnAST);
							}
						}
						result = (Common.CommonSignal)pair.root;
					}
					else if (ParameterStartSet.member(LA(1))) {
						ParseStatement9();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(pair, base.returnAST);
						}
						result = (Common.CommonSignal)pair.root;
					}
					else {
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(FollowSetFk);
			}
			catch (Exception exception) {
				// Unlike the RecognitionError handler, this one does not check guessing, so other
				// exceptions are reported and skipped even during speculation.
				reportException(exception);
				consume();
				consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally {
			traceOut("dlist");
		}
	}

	/// <summary>
	/// Parses either a term followed by zero or more TokenType56 expression pairs, or a leading
	/// TokenType56 followed by an expression and more such pairs. For TokenType56 e1 TokenType56
	/// e2, the children are a TokenUnknown node, e1, a TokenType56 node and e2.
	/// </summary>
	public void ParseTypeSuffix2() {
		traceIn("dnlist");
		try {
			base.returnAST = null;
			Common.TreeBuilder pair = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			try {
				if (ArgumentFirstSet2.member(LA(1))) {
					ParseTerm4();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(pair, base.returnAST);
					}
					while (LA(1) == TokenType56) {
						Common.CommonSignal separatorNode = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, separatorNode);
						match(TokenType56);
						ParseExpression4();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(pair, base.returnAST);
						}
					}
				}
				else if (LA(1) == TokenType56) {
					Common.Token leadToken = LT(1);
					Common.CommonSignal leadNode = (Common.CommonSignal)base.astFactory.create(leadToken);
					base.astFactory.addASTChild(pair, leadNode);
					match(TokenType56);
					if (base.inputState.guessing == 0) {
						// Retyping the leading separator to TokenUnknown lets later tree consumers
						// tell it apart from the separators between expressions, which keep
						// TokenType56.
						leadNode.setType(TokenUnknown);
					}
					ParseExpression4();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(pair, base.returnAST);
					}
					while (LA(1) == TokenType56) {
						Common.CommonSignal separatorNode = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(pair, separatorNode);
						match(TokenType56);
						ParseExpression4();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(pair, base.returnAST);
						}
					}
				}
				else {
					// Neither a term start nor TokenType56: raise, then recover below with
					// FollowSetFk.
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				result = (Common.CommonSignal)pair.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing == 0) {
					reportException(ex);
					consume();
					consumeUntil(FollowSetFk);
				}
				else {
					throw;
				}
			}
			base.returnAST = result;
		}
		finally {
			traceOut("dnlist");
		}
	}
}
