using System.Collections.Generic;
using System.IO;
using Common;
using Xunit;

namespace Transking.Tests
{
    public class LexerTests
    {
        // The lexer and hidden-token filter as VbToCs.FileConversionStep.ConvertCode sets them up.
        internal static q Filter(string source, out DirectiveLexer lexer)
        {
            lexer = new DirectiveLexer(new StringReader(source));
            lexer.setTokenObjectClass("VbToCs.VBtoCSMark");
            var scanner = new q(lexer);
            scanner.hide(237);
            scanner.hide(239);
            scanner.hide(234);
            scanner.hide(236);
            scanner.hide(235);
            scanner.hide(233);
            scanner.hide(232);
            return scanner;
        }

        static List<string> Visible(IBoardSource stream, List<W> tokens)
        {
            var seen = new List<string>();
            for (var t = stream.nextToken(); t.TokenType != DirectiveLexer.EndOfInput; t = stream.nextToken())
            {
                tokens.Add((W)t);
                seen.Add(t.TokenType + " " + t.getText());
            }
            return seen;
        }

        [Fact]
        public void VbSourceLexesIntoParserTokensWithCommentsAndDirectivesHidden()
        {
            DirectiveLexer lexer;
            var source = "#Region \"Main\"\r\n" +
                         "' a comment\r\n" +
                         "Module Program\r\n" +
                         "    Sub Main()\r\n" +
                         "        Dim s = \"say \"\"hi\"\"\"\r\n" +
                         "        d = #1/2/2003# : n = 42 + .5\r\n" +
                         "#Else\r\n" +
                         "    End Sub REM done\r\n" +
                         "End Module\r\n" +
                         "#End Region\r\n";
            var tokens = new List<W>();
            var seen = Visible(Filter(source, out lexer), tokens);

            Assert.Equal(new[] {
                "36 #region \"Main\"\r\n", "34 \r\n",
                "6 Module", "32 Program", "34 \r\n",
                "38 Sub", "32 Main", "53 (", "54 )", "34 \r\n",
                "29 Dim", "32 s", "33 =", "73 @\"say \"\"hi\"\"\"", "34 \r\n",
                "32 d", "33 =", "214 #1/2/2003#", "35 :", "32 n", "33 =", "107 42", "164 +", "213 .5", "34 \r\n",
                "152 End", "38 Sub", "34 \r\n",
                "152 End", "6 Module", "34 \r\n",
                "36 #endregion\r\n" }, seen);

            // the comment, the #Else line and the REM comment stay with their neighbours on the hidden channel
            Assert.Equal("' a comment", tokens[0].getHiddenAfter().getText());
            Assert.Equal(233, tokens[0].getHiddenAfter().TokenType);
            Assert.Equal("#else\r\n", tokens[24].getHiddenAfter().getText());
            Assert.Equal(237, tokens[24].getHiddenAfter().TokenType);
            W rem = tokens[26].getHiddenAfter().getHiddenAfter();
            Assert.Equal("REM done", rem.getText());
            Assert.Equal(234, rem.TokenType);
            Assert.Equal(8, tokens[27].getLine());
        }

        [Fact]
        public void KeywordsOperatorsAndNumbersTakeTheirParserTypes()
        {
            DirectiveLexer lexer;
            var tokens = new List<W>();
            var seen = Visible(Filter("If a.End >= 1.5F Then x &= \"c\"c & [Class] <> 7L + &H1F& : Foo(n:=2 - 3 * 4 Mod 5)\r\n", out lexer), tokens);

            Assert.Equal(new[] {
                "78 If", "32 a", "56 .", "32 End", "86 >=", "212 1.5F", "79 Then",
                "32 x", "121 &=", "73 'c'", "163 &", "32 @Class", "87 <>", "211 7L", "164 +", "211 &H1F&", "35 :",
                "32 Foo", "53 (", "32 n", "68 :=", "107 2", "165 -", "107 3", "168 *", "107 4", "166 Mod", "107 5", "54 )", "34 \r\n" }, seen);
        }

        [Fact]
        public void CharacterNoRuleAcceptsIsSkippedAndARuleThatCannotMatchReportsLineAndColumn()
        {
            var lexer = new DirectiveLexer(new StringReader("a ` b\r\n  #Xyz"));
            lexer.setTokenObjectClass("VbToCs.VBtoCSMark");
            Assert.Equal("a", lexer.nextToken().getText());
            Assert.Equal(232, lexer.nextToken().TokenType);
            Assert.Equal(232, lexer.nextToken().TokenType);
            Assert.Equal("b", lexer.nextToken().getText());
            Assert.Equal(34, lexer.nextToken().TokenType);
            Assert.Equal(232, lexer.nextToken().TokenType);

            var error = Assert.Throws<InvalidCharException>(() => lexer.ParseDirectiveRule(true));
            Assert.Equal('#', error.foundChar);
            Assert.Equal(2, error.line);
            Assert.Equal(3, error.column);
            Assert.Equal("line 2:3: unexpected char: #", error.ToString());
        }
    }
}
