/*
 * Recursive-descent grammar rules that read tokens and build a syntax tree, each rule placing its
 * finished subtree in the shared _retTree field for its caller to attach. ParseQuery runs three
 * sub-rules in a fixed order. ParseOperand6 and ParseIdentifierPath choose between alternatives by
 * the type of the next token. ParseSequence6 and ParseTerm6 parse marked, separator-delimited
 * lists of elements that report event handlers. ParseDeclaration7 parses a member declaration,
 * using mark/rewind trial matches before ParseImportDirective and ParseOptionalAlias, and reports
 * its name, type and parameter flag. While inputState.guessing is above zero a rule runs
 * speculatively: it attaches no sub-rule trees, runs no reporting actions and rethrows errors so
 * the enclosing trial can rewind; otherwise an error is reported and input is skipped to a
 * recovery set chosen for that rule.
 */
using Common;
using VbToCs;

public partial class SignalParser : ParserBase
{
    /************************************************************/
    /*    start                                                 */
    /************************************************************/
    public void ParseQuery()
    {
        // Parses the start rule: ParseOperand6, ParseAction and ParseOperand in that order, each
        // appending the subtree it left in _retTree as a child of one shared builder.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__;
        RecognitionError ex;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1253);
        // Tracing is entered here and left in the finally block, so every exit, including a thrown
        // error, is bracketed by a matching traceOut.
        traceIn(string.Intern("start" + "()"));
        try
        {
            // Clearing _retTree first means a caller never sees a stale subtree from an earlier
            // rule if this one fails.
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            try
            {
                ParseOperand6();
                if (inputState.guessing == 0)
                {
                    astFactory.addASTChild(ast, _retTree);
                }
                ParseAction();
                if (inputState.guessing == 0)
                {
                    astFactory.addASTChild(ast, _retTree);
                }
                ParseOperand();
                if (inputState.guessing == 0)
                {
                    astFactory.addASTChild(ast, _retTree);
                }
                // The tree's root becomes the rule's result only after all three sub-rules
                // succeed; any error before this leaves __ST__ null.
                __ST__ = (CommonSignal)ast.root;
            }
            catch (RecognitionError _ex_)
            {
                ex = _ex_;
                if (inputState.guessing == 0)
                {
                    // Recovery when not guessing: report, drop the offending token so parsing
                    // always advances, then skip to a token in DeclarationFollowSet.
                    ReportError(ex);
                    consume();
                    consumeUntil(DeclarationFollowSet);
                }
                else
                {
                    // While guessing, the error is rethrown so the enclosing trial match sees the
                    // failure and rewinds instead of recovering.
                    throw;
                }
            }
            // After a recovered error this publishes null, so the caller attaches no subtree for
            // this rule.
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("start" + "()"));
        }
    }

    /************************************************************/
    /*    expression                                            */
    /************************************************************/
    public void ParseOperand6()
    {
        // Parses an expression in one of two shapes: a TokenType174 head followed by a TokenType53
        // … TokenType31 … TokenType54 group holding a terminal and a declaration, or an operator
        // expression followed by a TokenType53 … TokenType54 group holding a terminal.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__, head, open, separator, close, opening, closing;
        RecognitionError ex;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1254);
        traceIn(string.Intern("expression" + "()"));
        try
        {
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            try
            {
                if (LA(1) == TokenType174)
                {
                    // Each literal token's node is created from LT(1) and added before match
                    // checks and consumes it; if match throws, the catch below handles it like any
                    // other error in this rule.
                    head = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, head);
                    match(TokenType174);
                    open = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, open);
                    match(TokenType53);
                    ParseTerminal();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                    separator = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, separator);
                    match(TokenType31);
                    ParseDeclaration2();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                    close = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, close);
                    match(TokenType54);
                    __ST__ = (CommonSignal)ast.root;
                }
                else if (LA(1) >= TokenCloseBrace && LA(1) <= TokenType186)
                {
                    // Reached when the next token's type falls in the inclusive numeric range
                    // TokenCloseBrace through TokenType186, so this choice depends on those token
                    // types being numbered contiguously.
                    ParseOperatorExpression();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                    opening = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, opening);
                    match(TokenType53);
                    ParseTerminal();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                    closing = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, closing);
                    match(TokenType54);
                    __ST__ = (CommonSignal)ast.root;
                }
                else
                {
                    // Any token that starts neither alternative is a no-viable-alternative error,
                    // handled by the recovery below.
                    throw new NestedErrorException(LT(1), getFilename());
                }
            }
            catch (RecognitionError _ex_)
            {
                ex = _ex_;
                if (inputState.guessing == 0)
                {
                    ReportError(ex);
                    consume();
                    // This rule resumes at FollowSetFk instead of the set used by ParseQuery.
                    consumeUntil(FollowSetFk);
                }
                else
                {
                    throw;
                }
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("expression" + "()"));
        }
    }

    /************************************************************/
    /*    rval                                                  */
    /************************************************************/
    public void ParseSequence6()
    {
        // Parses a TokenCompoundMark token followed by an element list from ParseTerm6; the marker
        // node and the list's subtree become siblings under one builder.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__, marker;
        RecognitionError ex;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1255);
        traceIn(string.Intern("rval" + "()"));
        try
        {
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            try
            {
                marker = (CommonSignal)astFactory.create(LT(1));
                astFactory.addASTChild(ast, marker);
                match(TokenCompoundMark);
                ParseTerm6();
                if (inputState.guessing == 0)
                {
                    astFactory.addASTChild(ast, _retTree);
                }
                __ST__ = (CommonSignal)ast.root;
            }
            catch (RecognitionError _ex_)
            {
                ex = _ex_;
                if (inputState.guessing == 0)
                {
                    ReportError(ex);
                    consume();
                    // Recovery skips to RecoverSetOne, the same set ParseTerm6 uses.
                    consumeUntil(RecoverSetOne);
                }
                else
                {
                    throw;
                }
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("rval" + "()"));
        }
    }

    /************************************************************/
    /*    rval_body                                             */
    /************************************************************/
    public void ParseTerm6()
    {
        // Parses one or more ParseIdentifierPath elements separated by TokenType31. For input
        // shaped element , element , element the children are added flat in order: element,
        // separator, element, separator, element.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__, separator;
        RecognitionError ex;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1256);
        traceIn(string.Intern("rval_body" + "()"));
        try
        {
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            try
            {
                ParseIdentifierPath();
                if (inputState.guessing == 0)
                {
                    astFactory.addASTChild(ast, _retTree);
                }
                // The loop stops at the first token that is not a separator, so a trailing
                // separator is consumed and then ParseIdentifierPath must still find an element
                // after it.
                while (LA(1) == TokenType31)
                {
                    separator = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, separator);
                    match(TokenType31);
                    ParseIdentifierPath();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                }
                __ST__ = (CommonSignal)ast.root;
            }
            catch (RecognitionError _ex_)
            {
                ex = _ex_;
                if (inputState.guessing == 0)
                {
                    ReportError(ex);
                    consume();
                    consumeUntil(RecoverSetOne);
                }
                else
                {
                    throw;
                }
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("rval_body" + "()"));
        }
    }

    /************************************************************/
    /*    rvalElem                                              */
    /************************************************************/
    public void ParseIdentifierPath()
    {
        // Parses one element in one of two forms and, when not guessing, reports the text it
        // gathered together with methodSymbol.MethodName through reportEventHandler.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__, member;
        Token first;
        CommonSignal id, last;
        string text;
        CommonSignal start;
        int count;
        CommonSignal marker, bracket;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1257);
        traceIn(string.Intern("rvalElem" + "()"));
        try
        {
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            member = null;
            first = null;
            id = null;
            last = null;
            // text starts empty and is built only outside guessing, so it is meaningful only where
            // reportEventHandler reads it.
            text = "";
            try
            {
                // First form: a TokenType141 token followed by one or more TokenType56-prefixed
                // members.
                if (LA(1) == TokenType141)
                {
                    start = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, start);
                    match(TokenType141);
                    count = 0;
                    while (LA(1) == TokenType56)
                    {
                        marker = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, marker);
                        match(TokenType56);
                        if (LA(1) == TokenOpenBracket)
                        {
                            // A TokenOpenBracket right after the marker is retyped to TokenType32
                            // in place, before ParseStatement3 looks at it, so that rule reads it
                            // as that type.
                            LT(1).setType(TokenType32);
                        }
                        ParseStatement3();
                        if (inputState.guessing == 0)
                        {
                            // member is assigned only when not guessing, which is why reading its
                            // text below is guarded by the same check.
                            member = (CommonSignal)_retTree;
                            astFactory.addASTChild(ast, _retTree);
                        }
                        if (inputState.guessing == 0)
                        {
                            // Each pass overwrites text, so only the last member's text is
                            // reported: with three members, text holds the third member's text.
                            text = member.getText();
                        }
                        count++;
                    }
                    // count enforces the one-or-more rule; a TokenType141 with no following
                    // TokenType56 is a syntax error.
                    if (count < 1)
                    {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    if (inputState.guessing == 0)
                    {
                        reportEventHandler(text, methodSymbol.MethodName);
                    }
                    __ST__ = (CommonSignal)ast.root;
                }
                else if (LA(1) == TokenType32)
                {
                    // Second form: a TokenType32 identifier, optionally followed by one
                    // TokenType56-prefixed member.
                    first = LT(1);
                    id = (CommonSignal)astFactory.create(first);
                    astFactory.addASTChild(ast, id);
                    match(TokenType32);
                    if (inputState.guessing == 0)
                    {
                        text = id.getText();
                    }
                    if (LA(1) == TokenType56)
                    {
                        bracket = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, bracket);
                        match(TokenType56);
                        if (inputState.guessing == 0)
                        {
                            // A fixed interned string is appended between the identifier text and
                            // the member text, so the reported text joins the two.
                            text += string.Intern(Common.Lines.StringDecoder.Decode("", 805673973));
                        }
                        if (LA(1) == TokenOpenBracket)
                        {
                            // Same retyping of a leading TokenOpenBracket as in the first form.
                            LT(1).setType(TokenType32);
                        }
                        ParseStatement3();
                        if (inputState.guessing == 0)
                        {
                            last = (CommonSignal)_retTree;
                            astFactory.addASTChild(ast, _retTree);
                        }
                        if (inputState.guessing == 0)
                        {
                            text += last.getText();
                        }
                    }
                    else if (!ExpressionRecoverySet.member(LA(1)))
                    {
                        // With no member suffix, the next token must already be in
                        // ExpressionRecoverySet, the same set this rule resumes at after an error.
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    if (inputState.guessing == 0)
                    {
                        reportEventHandler(text, methodSymbol.MethodName);
                    }
                    __ST__ = (CommonSignal)ast.root;
                }
                else
                {
                    // Neither TokenType141 nor TokenType32 can start an element.
                    throw new NestedErrorException(LT(1), getFilename());
                }
            }
            catch (RecognitionError _ex_)
            {
                // While guessing the error propagates to the enclosing trial; otherwise it is
                // reported, one token is dropped and input skips to ExpressionRecoverySet.
                if (inputState.guessing != 0)
                {
                    throw;
                }
                ReportError(_ex_);
                consume();
                consumeUntil(ExpressionRecoverySet);
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("rvalElem" + "()"));
        }
    }

    /************************************************************/
    /*    rvalElem_idbg                                         */
    /************************************************************/
    public void ParseDeclaration7()
    {
        // Parses a member declaration in this order: optional import directive, zero or more
        // modifier literals, a name, optional empty parentheses, optional type, optional
        // assignment, optional alias. It ends by reporting name, type and parameter flag through
        // reportClassVarType.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__;
        Token nameToken;
        CommonSignal name;
        string id, typeName;
        bool hasParameters, importAhead;
        int importMark, nameType;
        CommonSignal open, separator, close, assign;
        bool aliasAhead;
        int aliasMark;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1258);
        traceIn(string.Intern("rvalElem_idbg" + "()"));
        try
        {
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            nameToken = null;
            name = null;
            id = "";
            // typeName starts from a fixed decoded default and keeps it when neither ParseName nor
            // the assignment branch replaces it.
            typeName = string.Intern(Common.Lines.StringDecoder.Decode("", 56089201));
            hasParameters = false;
            try
            {
                importAhead = false;
                if (LA(1) == TokenEquals2)
                {
                    // Trial match: the input position is marked and guessing raised before trying
                    // TokenEquals2, then rewound and lowered whether or not the match worked, so
                    // no input is consumed and nested actions stay suppressed.
                    importMark = mark();
                    importAhead = true;
                    inputState.guessing++;
                    try
                    {
                        match(TokenEquals2);
                    }
                    catch (RecognitionError)
                    {
                        // A failed trial is swallowed here; it only selects the no-import path
                        // below.
                        importAhead = false;
                    }
                    rewind(importMark);
                    inputState.guessing--;
                }
                if (importAhead)
                {
                    ParseImportDirective();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                }
                else if (!FollowSetGQ.member(LA(1)))
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                // Zero or more modifiers are taken while the next token is in FollowSetGR; each
                // becomes one child node from ParseLiteral2.
                while (FollowSetGR.member(LA(1)))
                {
                    ParseLiteral2();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                }
                // The name node is built from the current token before its type is checked by the
                // switch below.
                nameToken = LT(1);
                name = (CommonSignal)astFactory.create(nameToken);
                astFactory.addASTChild(ast, name);
                if (inputState.guessing == 0)
                {
                    // The node's type is forced to TokenType32 outside guessing, so an accepted
                    // name token of any listed type is an identifier in the built tree.
                    name.setType(TokenType32);
                }
                nameType = LA(1);
                // Only the listed token types are accepted as a name; match(nameType) consumes the
                // token, and any other type is an error.
                switch (nameType)
                {
                    case TokenType32:
                    case 46:
                    case 48:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case TokenMinus:
                    case 110:
                    case 111:
                    case 132:
                    case TokenFlagLow:
                    case TokenType:
                    case 189:
                    case 190:
                    case 191:
                    case 192:
                    case 193:
                    case 194:
                    case 195:
                    case 196:
                    case 199:
                    case 200:
                    case 202:
                    case 203:
                    case 204:
                    case 205:
                    case 208:
                    case 209:
                        match(nameType);
                        break;
                    default:
                        throw new NestedErrorException(LT(1), getFilename());
                }
                if (inputState.guessing == 0)
                {
                    // id keeps the name token's original text.
                    id = nameToken.getText();
                }
                // Optional parentheses may hold only TokenType31 separators, for example ( ) or (
                // , , ); the separators are kept in the tree but not counted, and either shape
                // just sets hasParameters.
                if (LA(1) == TokenType53)
                {
                    open = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, open);
                    match(TokenType53);
                    while (LA(1) == TokenType31)
                    {
                        separator = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, separator);
                        match(TokenType31);
                    }
                    close = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, close);
                    match(TokenType54);
                    if (inputState.guessing == 0)
                    {
                        hasParameters = true;
                    }
                }
                else if (!FollowSetGS.member(LA(1)))
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                if (FollowSetFW.member(LA(1)))
                {
                    // ParseName returns the type text as a string and also leaves its subtree in
                    // _retTree.
                    typeName = ParseName();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                }
                else if (!FollowSetGU.member(LA(1)))
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                // An optional TokenSixtyTwo assignment is followed by ParseDeclaration2;
                // afterwards typeName is taken from accumulatedText, read right after that call,
                // replacing any type from ParseName.
                if (LA(1) == TokenSixtyTwo)
                {
                    assign = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(ast, assign);
                    match(TokenSixtyTwo);
                    ParseDeclaration2();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                    if (inputState.guessing == 0)
                    {
                        typeName = accumulatedText;
                    }
                }
                else if (LA(1) != TokenType31 && LA(1) != TokenHyphen && LA(1) != TokenType54)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                aliasAhead = false;
                // Second trial match, entered only when the next token is one of the three and
                // succeeding only if it is TokenHyphen; input is rewound either way.
                if (LA(1) == TokenType31 || LA(1) == TokenHyphen || LA(1) == TokenType54)
                {
                    aliasMark = mark();
                    aliasAhead = true;
                    inputState.guessing++;
                    try
                    {
                        match(TokenHyphen);
                    }
                    catch (RecognitionError)
                    {
                        aliasAhead = false;
                    }
                    rewind(aliasMark);
                    inputState.guessing--;
                }
                if (aliasAhead)
                {
                    ParseOptionalAlias();
                    if (inputState.guessing == 0)
                    {
                        astFactory.addASTChild(ast, _retTree);
                    }
                }
                else if (LA(1) != TokenType31 && LA(1) != TokenType54)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                if (inputState.guessing == 0)
                {
                    // Reported once per declaration parsed while not guessing. A bare name token
                    // with no parentheses, type or assignment reports its text, the default
                    // typeName and false.
                    reportClassVarType(id, typeName, hasParameters);
                }
                __ST__ = (CommonSignal)ast.root;
            }
            catch (RecognitionError _ex_)
            {
                // Guessing errors propagate; otherwise the error is reported, one token dropped,
                // and input skipped to AtomRecoverySet.
                if (inputState.guessing != 0)
                {
                    throw;
                }
                ReportError(_ex_);
                consume();
                consumeUntil(AtomRecoverySet);
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("rvalElem_idbg" + "()"));
        }
    }

    /************************************************************/
    /*    rvalElem_idbg_rest                                    */
    /************************************************************/
    public void ParseLiteral2()
    {
        // Parses exactly one modifier token of type TokenMinus2, TokenType149, TokenType148 or
        // TokenType147, returning it as a one-node tree.
        XenoCode.Profiling.MethodDefine1.Null();
        TreeBuilder ast;
        CommonSignal __ST__;
        int la1;
        CommonSignal literal;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1259);
        traceIn(string.Intern("rvalElem_idbg_rest" + "()"));
        try
        {
            _retTree = null;
            ast = new TreeBuilder();
            __ST__ = null;
            try
            {
                la1 = LA(1);
                switch (la1)
                {
                    case TokenMinus2:
                        literal = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, literal);
                        match(TokenMinus2);
                        __ST__ = (CommonSignal)ast.root;
                        break;
                    case TokenType149:
                        literal = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, literal);
                        match(TokenType149);
                        __ST__ = (CommonSignal)ast.root;
                        break;
                    case TokenType148:
                        literal = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, literal);
                        match(TokenType148);
                        __ST__ = (CommonSignal)ast.root;
                        break;
                    case TokenType147:
                        literal = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(ast, literal);
                        match(TokenType147);
                        __ST__ = (CommonSignal)ast.root;
                        break;
                    default:
                        // Any other token is an error; ParseDeclaration7 calls this only while
                        // FollowSetGR holds the next token.
                        throw new NestedErrorException(LT(1), getFilename());
                }
            }
            catch (RecognitionError _ex_)
            {
                if (inputState.guessing != 0)
                {
                    throw;
                }
                ReportError(_ex_);
                consume();
                // Recovery skips to FollowSetGQ, the set ParseDeclaration7 accepts when no import
                // directive is present.
                consumeUntil(FollowSetGQ);
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("rvalElem_idbg_rest" + "()"));
        }
    }

    /************************************************************/
    /*    rvalElem_nomethod                                     */
    /************************************************************/
    public void ParseOptionalAlias()
    {
        // Builds no tree: __ST__ is never assigned, so _retTree is null when this rule returns,
        // including after ParseTerminal has set it.
        XenoCode.Profiling.MethodDefine1.Null();
        CommonSignal __ST__;
        RecognitionError ex;
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1260);
        traceIn(string.Intern("rvalElem_nomethod" + "()"));
        try
        {
            _retTree = null;
            __ST__ = null;
            try
            {
                // With TokenHyphen the hyphen and a terminal are consumed; otherwise the rule
                // accepts nothing and requires TokenType31 or TokenType54 next.
                if (LA(1) == TokenHyphen)
                {
                    match(TokenHyphen);
                    ParseTerminal();
                }
                else if (LA(1) != TokenType31 && LA(1) != TokenType54)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                if (inputState.guessing == 0)
                {
                    // The fixed warning is reported outside guessing whenever the rule accepts,
                    // with or without the hyphen part.
                    reportWarning(string.Intern(Common.Lines.StringDecoder.Decode("", 527930655)));
                }
            }
            catch (RecognitionError _ex_)
            {
                ex = _ex_;
                if (inputState.guessing == 0)
                {
                    ReportError(ex);
                    consume();
                    // Recovery uses AtomRecoverySet, the same set as ParseDeclaration7, which
                    // calls this rule.
                    consumeUntil(AtomRecoverySet);
                }
                else
                {
                    throw;
                }
            }
            _retTree = __ST__;
        }
        finally
        {
            traceOut(string.Intern("rvalElem_nomethod" + "()"));
        }
    }
}
