/*
 * Exercises the scanner and parser base classes of Common through a tiny hand-written scanner and
 * parser. The scanner turns text into keyword, WORD, NUM, PLUS, parenthesis and WS tokens. The
 * parser builds sum trees with PLUS as root, and its statement rule tries atom PLUS while
 * guessing, rewinds, then parses for real. The tests check token types, text and columns, mismatch
 * errors, rewinding, recovery with token sets, whitespace hidden from the parser but kept beside
 * its tokens, and the node factory's tree building.
 */
using System.Collections;
using System.IO;
using Common;
using Xunit;
using SyntaxNode = Common.TokenSets.SyntaxNode;
using TokenSet = Common.TokenSets.SetTable.TokenSet;

namespace Transking.Tests
{
    public class ParserRuntimeTests
    {
        /// <summary>
        /// Types 4, 5 and 6 line up with WORD, NUM and PLUS in TinyParser's TokenNames, and the
        /// mismatch test expects PLUS by name in its message; WS, the parentheses and DIM have no
        /// entry there.
        /// </summary>
        const int EOF = 1, WORD = 4, NUM = 5, PLUS = 6, WS = 7, LPAREN = 8, RPAREN = 9, DIM = 10;

        // letters a..z and A..Z: bits 65-90 and 97-122
        static readonly TokenSet Letters = new TokenSet(new long[] { 0L, 0x07FFFFFE07FFFFFEL });

        // A scanner in the shape of DirectiveLexer's rules: words (keywords through the literals table), numbers, + ( ), blanks.
        class TinyScanner : ScannerBase, IBoardSource
        {
            public TinyScanner(string text) : base(new StringReader(text))
            {
                a = false;
                // A Hashtable built with the case-insensitive hash provider and comparer finds
                // "dim" under the key "Dim".
                b = new Hashtable(CaseInsensitiveHashCodeProvider.Default, CaseInsensitiveComparer.Default);
                b.Add("Dim", DIM);
            }

            public override Token nextToken()
            {
                resetText();
                char c = LA(1);
                int type;
                // At end of input an EOF token is returned, which the scanner test reads right
                // after the number.
                if (c == EofChar)
                {
                    uponEOF();
                    return makeToken(EOF);
                }
                if (c == ' ' || c == '\n')
                {
                    while (LA(1) == ' ' || LA(1) == '\n')
                    {
                        if (LA(1) == '\n') { match('\n'); newline(); } else matchNot('\n');
                    }
                    type = WS;
                }
                else if (c >= '0' && c <= '9')
                {
                    while (LA(1) >= '0' && LA(1) <= '9') matchRange('0', '9');
                    type = NUM;
                }
                else if (Letters.member(c))
                {
                    while (Letters.member(LA(1))) match(Letters);
                    // A run of letters is checked against the literals table and stays WORD unless
                    // it is a keyword, which is how "dim" comes back as DIM.
                    type = testLiteralsTable(WORD);
                }
                else if (c == '+') { match("+"); type = PLUS; }
                else if (c == '(') { match('('); type = LPAREN; }
                else if (c == ')') { match(')'); type = RPAREN; }
                else throw new InvalidCharException(c, getFilename(), getLine(), getColumn());
                returnToken = makeToken(type);
                // The token's text is copied from the scanner's buffer, which the resetText at the
                // top kept to this token's characters.
                returnToken.setText(text.ToString());
                return ReturnToken;
            }

            public string Scanned { get { return Text.ToString(); } }
            /// <summary>
            /// Lets the tests raise and lower the guessing count by hand, as the parser's predicate
            /// does around a trial match.
            /// </summary>
            public void Guess(int step) { inputState.guessing += step; }
        }

        // A parser in the shape of SignalParser's rules, mixing its three spellings as its files do.
        class TinyParser : ParserBase
        {
            public TinyParser(IBoardSource input) : base(input, 1)
            {
                // Nodes are made as CommonASTWithHiddenTokens, named by string, so the
                // hidden-token test can cast the result node.
                Adaptor = new TreeAdaptor("Common.CommonASTWithHiddenTokens");
                TokenNames = new[] { "<0>", "EOF", "<2>", "NULL_TREE_LOOKAHEAD", "WORD", "NUM", "PLUS" };
            }

            public SyntaxNode GetResultNode() { return ReturnTree; }

            // atom : WORD | NUM | LPAREN! sum RPAREN!
            public void atom()
            {
                TreeBuilder tree = new TreeBuilder();
                if (LA(1) == WORD || LA(1) == NUM)
                {
                    // While guessing, tokens are consumed but no nodes are made, so a trial pass
                    // leaves no tree behind.
                    if (inputState.guessing == 0) astFactory.addASTChild(tree, astFactory.create(LT(1)));
                    consume();
                }
                else if (LA(1) == LPAREN)
                {
                    // The parentheses are matched but never added, so "(a+b)" yields only the
                    // inner sum's tree as a child.
                    match(LPAREN);
                    sum();
                    if (inputState.guessing == 0) astFactory.addASTChild(tree, returnAST);
                    match(RPAREN);
                }
                else
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                returnAST = tree.root;
            }

            // sum : atom (PLUS^ atom)*
            public void sum()
            {
                TreeBuilder tree = new TreeBuilder();
                atom();
                if (InputState.Guessing == 0) Adaptor.AddChild(tree, ReturnTree);
                while (LA(1) == PLUS)
                {
                    // Each PLUS becomes the root over the tree built so far, so "(a+b)+c" nests to
                    // the left: a, then (+ a b), then (+ (+ a b) c).
                    if (State.Backtracking == 0) Adaptor.MakeRoot(tree, Adaptor.Create(LT(1)));
                    match(PLUS);
                    atom();
                    if (inputState.guessing == 0) astFactory.addASTChild(tree, returnAST);
                }
                ReturnAst = tree.Root;
            }

            // statement : (atom PLUS)=> sum | atom
            public void statement()
            {
                bool synPredMatched = false;
                // The position is marked and guessing raised so the trial atom PLUS consumes
                // tokens without building nodes.
                int marker = mark();
                synPredMatched = true;
                inputState.guessing++;
                try
                {
                    atom();
                    match(PLUS);
                }
                catch (RecognitionError)
                {
                    // A RecognitionError means the input does not start with atom PLUS, so a lone
                    // atom is parsed instead.
                    synPredMatched = false;
                }
                // Rewinding happens on both outcomes, so the real pass starts again from the first
                // token.
                rewind(marker);
                inputState.guessing--;
                if (synPredMatched) sum(); else atom();
            }
        }

        /// <summary>
        /// Prints a leaf as its text and any other node as its text and children's trees in
        /// parentheses, e.g. + over a and b gives "(+ a b)".
        /// </summary>
        static string Tree(SyntaxNode node)
        {
            if (node.getFirstChild() == null) return node.getText();
            string text = "(" + node.getText();
            for (SyntaxNode child = node.getFirstChild(); child != null; child = child.getNextSibling()) text += " " + Tree(child);
            return text + ")";
        }

        [Fact]
        public void ScannerMatchesAndReportsWhereAMismatchHappens()
        {
            var scanner = new TinyScanner("dim  x+12");
            Token keyword = scanner.nextToken();
            Assert.Equal(DIM, keyword.TokenType);
            Assert.Equal("dim", keyword.GetText());
            Assert.Equal(WS, scanner.nextToken().TokenType);
            Assert.Equal(WORD, scanner.nextToken().TokenType);
            Assert.Equal(PLUS, scanner.nextToken().TokenType);
            Token number = scanner.nextToken();
            Assert.Equal("12", number.getText());
            // Columns are 1-based: in "dim  x+12" the 1 is the eighth character.
            Assert.Equal(8, number.getColumn());
            Assert.Equal(EOF, scanner.nextToken().TokenType);

            var bad = new TinyScanner("dix");
            bad.resetText();
            // Matching "dim" stops at the first wrong character: "di" stays in the text and the
            // error points at column 3, the 'x'.
            RecognitionError error = Assert.ThrowsAny<RecognitionError>(() => bad.match("dim"));
            Assert.Equal(1, error.line);
            Assert.Equal(3, error.column);
            Assert.Equal("di", bad.Scanned);
        }

        [Fact]
        public void GuessingRewindsTheInputWithoutKeepingTextOrTree()
        {
            var scanner = new TinyScanner("dim");
            scanner.resetText();
            // Mark and rewind bracket a trial match under raised guessing, as the parser's
            // predicate does; afterwards neither the text nor the position is expected to change.
            int marker = scanner.mark();
            scanner.Guess(1);
            scanner.match("dim");
            scanner.rewind(marker);
            scanner.Guess(-1);
            Assert.Equal("", scanner.Scanned);
            Assert.Equal('d', scanner.LA(1));

            // the predicate fails on "a": the parser rewinds and takes the other alternative
            var single = new TinyParser(new TinyScanner("a"));
            // After atom consumes a, the trial match of PLUS meets EOF and throws, so statement
            // rewinds and parses a single atom.
            single.statement();
            Assert.Equal("a", Tree(single.GetResultNode()));
            Assert.Equal(EOF, single.LA(1));

            // the predicate succeeds: the tree is built once, from the real pass only
            var plus = new TinyParser(new TinyScanner("(a+b)+c"));
            plus.statement();
            Assert.Equal("(+ (+ a b) c)", Tree(plus.GetResultNode()));
            // No sibling: the trial pass added nothing for the real pass to chain onto.
            Assert.Null(plus.GetResultNode().getNextSibling());
            Assert.Equal(EOF, plus.LA(1));
        }

        [Fact]
        public void ParserMismatchNamesTheExpectedTokenAndRecoveryStopsAtTheSet()
        {
            var parser = new TinyParser(new TinyScanner("a b + c"));
            // The first token is a, not PLUS, and the message is expected to name both.
            RecognitionError error = Assert.ThrowsAny<RecognitionError>(() => parser.match(PLUS));
            Assert.Contains("PLUS", error.Message);
            Assert.Contains("'a'", error.Message);

            // 1L << 6 is 64, bit 6 of the first word; 200 would fall in a fourth word the set does
            // not have, and member still answers false.
            var follow = new TokenSet(new long[] { 1L << PLUS });
            Assert.True(follow.member(PLUS));
            Assert.False(follow.member(WORD));
            Assert.False(follow.member(200));
            // Skipping passes a and b and stops on +, which is in the set, without consuming it.
            parser.consumeUntil(follow);
            Assert.Equal(PLUS, parser.LA(1));
            // No RPAREN remains, so skipping runs up to EOF and stops there.
            parser.consumeUntil(new TokenSet(new long[] { 1L << RPAREN }));
            Assert.Equal(EOF, parser.LA(1));
        }

        [Fact]
        public void HiddenTokensStayOffTheParsersStreamButHangOnTheirNeighbours()
        {
            var scanner = new TinyScanner(" a +\n b");
            // Setting the token class by name lets the parser's tokens be cast to
            // CommonHiddenStreamToken below.
            scanner.setTokenObjectClass("Common.CommonHiddenStreamToken");
            var filter = new TokenStreamHiddenTokenFilter(scanner);
            // WS tokens leave the parser's stream but stay attached: the blank between a and + is
            // both a's hidden-after and +'s hidden-before, the same object.
            filter.hide(WS);
            var parser = new TinyParser(filter);
            CommonHiddenStreamToken first = (CommonHiddenStreamToken)parser.LT(1);
            CommonHiddenStreamToken plus = (CommonHiddenStreamToken)parser.LT(2);
            CommonHiddenStreamToken last = (CommonHiddenStreamToken)parser.LT(3);
            Assert.Equal(new[] { WORD, PLUS, WORD, EOF }, new[] { parser.LA(1), parser.LA(2), parser.LA(3), parser.LA(4) });
            Assert.Equal(" ", first.getHiddenBefore().getText());
            Assert.Equal(" ", first.getHiddenAfter().getText());
            Assert.Same(first.getHiddenAfter(), plus.getHiddenBefore());
            Assert.Equal("\n ", last.getHiddenBefore().getText());
            Assert.Equal(2, last.getLine());

            parser.sum();
            var root = (CommonASTWithHiddenTokens)parser.GetResultNode();
            Assert.Equal("(+ a b)", Tree(root));
            // The root + node keeps the hidden tokens of the + token it was made from, so its
            // hidden-after is the "\n " run after +.
            Assert.Equal("\n ", root.getHiddenAfter().getText());
        }

        [Fact]
        public void TreeFactoryMakesNodesOfTheNamedClassAndLinksChildrenAndRoots()
        {
            var factory = new TreeAdaptor("Common.CommonASTWithHiddenTokens");
            var tree = new TreeBuilder();
            SyntaxNode a = factory.create(WORD, "a"), b = factory.create(WORD, "b"), plus = factory.create(PLUS, "+");
            Assert.IsType<CommonASTWithHiddenTokens>(a);
            factory.addASTChild(tree, a);
            factory.addASTChild(tree, b);
            // The first added node becomes the root and later ones chain on as its siblings;
            // making + the root then leaves tree.child on the last child, b.
            Assert.Same(a, tree.root);
            Assert.Same(b, a.getNextSibling());
            factory.makeASTRoot(tree, plus);
            Assert.Equal("(+ a b)", Tree(tree.root));
            Assert.Same(b, tree.child);

            // SubtreeBuilder(3) gathers a root and two children; the null child is expected to be
            // dropped, giving (call (+ a b)).
            SyntaxNode call = factory.make(new TokenSets.SetTable.SubtreeBuilder(3).add(factory.create(LPAREN, "call")).add(null).add(tree.root));
            Assert.Equal("(call (+ a b))", Tree(call));
        }
    }
}
