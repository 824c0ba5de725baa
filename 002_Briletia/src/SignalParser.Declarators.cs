/*
 * Parser rules in the generated-ANTLR style that recognise class members, separator-joined simple
 * types, complex type declarations and variable definitions. Each rule builds a subtree in a
 * TreeBuilder and leaves it in returnAST for the caller, bracketing its work with traceIn and
 * traceOut. Sub-rule results and symbol actions are attached only when inputState.guessing is
 * zero. On a RecognitionError a rule rethrows while guessing, so an enclosing predicate fails;
 * otherwise it reports the error, skips one token, resynchronises on its own follow set and
 * returns null. Members are registered through SymbolTable.Methods and reportClassVarType, sharing
 * accumulatedText, flagged and errorReported with the rules they call.
 */
#pragma warning disable CS0108

using Common;

public partial class SignalParser : ParserBase
{
  /// <summary>
  /// 类的成员
  /// </summary>
  public void ParseStatement2()
  {
    // Set when any leading modifier is TokenKeywordW; once set, the trailing body statements and
    // closing expression are not parsed, in either member form.
    bool hasKeyword = false;
    TreeBuilder builder;
    CommonSignal result;
    traceIn("member");
    try
    {
      returnAST = null;
      builder = new TreeBuilder();
      result = null;
      try
      {
        // Syntactic predicate: speculatively scan the modifiers and require BlockEndToken right
        // after them. Guessing is raised so nested rules skip actions and rethrow errors. The
        // input is rewound whether or not the scan succeeded, so the real parse starts again at
        // the same token.
        bool blockPredicted = false;
        if (PrimaryFirstSet.member(LA(1)))
        {
          int marker = mark();
          blockPredicted = true;
          inputState.guessing++;
          try
          {
            while (ArgFirstSet.member(LA(1)))
            {
              ParseSimpleExpression();
            }
            match(BlockEndToken);
          }
          catch (RecognitionError)
          {
            blockPredicted = false;
          }
          rewind(marker);
          inputState.guessing--;
        }
        // Block form: modifiers, BlockEndToken as the subtree root, a name, a bracketed argument
        // part, then the common tail of alternative, operand and optional body.
        if (blockPredicted)
        {
          CommonSignal element = null;
          while (ArgFirstSet.member(LA(1)))
          {
            if (LA(1) == TokenKeywordW)
              hasKeyword = true;
            ParseSimpleExpression();
            // Each modifier subtree is retyped to NodeTypeBlock after it is attached; both steps
            // are guarded, so element is never used while guessing.
            if (inputState.guessing == 0)
            {
              element = (CommonSignal)returnAST;
              astFactory.addASTChild(builder, returnAST);
            }
            if (inputState.guessing == 0)
              element.setType(NodeTypeBlock);
          }
          // Making BlockEndToken the root puts the modifiers already added beneath it as its first
          // children.
          CommonSignal endNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.makeASTRoot(builder, endNode);
          match(BlockEndToken);
          // The name is either a TokenType32, whose text names the new method row, or a
          // TokenType60, for which the row is registered with an empty name; any other token fails
          // the rule.
          if (LA(1) == TokenType32)
          {
            Token nameToken = LT(1);
            CommonSignal nameNode = (CommonSignal)astFactory.create(nameToken);
            astFactory.addASTChild(builder, nameNode);
            match(TokenType32);
            if (inputState.guessing == 0)
            {
              nameNode.setType(NodeTypeField2);
              // methodSymbol is overwritten with the row for this member, replacing the one from
              // any earlier member.
              methodSymbol = SymbolTable.Methods.AddNewMethodRow(
                  nameNode.getText(), false, false, false, activeScope);
            }
          }
          else if (LA(1) == TokenType60)
          {
            Token altToken = LT(1);
            CommonSignal altNode = (CommonSignal)astFactory.create(altToken);
            astFactory.addASTChild(builder, altNode);
            match(TokenType60);
            if (inputState.guessing == 0)
            {
              altNode.setType(NodeTypeField2);
              methodSymbol = SymbolTable.Methods.AddNewMethodRow(
                  "", false, false, false, activeScope);
            }
          }
          else
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          // TokenType53 and TokenType54 enclose an optional argument part parsed by
          // ParseSignalFactor; when no argument start is present the next token must already be
          // TokenType54.
          CommonSignal openNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.addASTChild(builder, openNode);
          match(TokenType53);
          if (ArgumentStartSet.member(LA(1)))
          {
            ParseSignalFactor();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
          }
          else if (LA(1) != TokenType54)
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          CommonSignal closeNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.addASTChild(builder, closeNode);
          match(TokenType54);
          // An arrow or compound mark starts an optional alternative; otherwise the lookahead must
          // fall in the inclusive range TokenThirtyFour to TokenRangeEnd before the operand is
          // parsed.
          if (LA(1) == TokenArrow || LA(1) == TokenCompoundMark)
          {
            ParseAlternative();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
          }
          else if (!(LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd))
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          ParseOperand();
          if (inputState.guessing == 0)
            astFactory.addASTChild(builder, returnAST);
          // errorReported is set here and cleared only after a body is parsed, so a block-form
          // member carrying TokenKeywordW leaves it true.
          if (inputState.guessing == 0)
            errorReported = true;
          // Without the keyword modifier the member has a body: zero or more statements followed
          // by one required expression.
          if (!hasKeyword)
          {
            while (ExpressionFirstSet2.member(LA(1)))
            {
              ParseStatementBody();
              if (inputState.guessing == 0)
                astFactory.addASTChild(builder, returnAST);
            }
            ParseExpression();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
            if (inputState.guessing == 0)
              errorReported = false;
          }
        }
        else
        {
          // Arrow form, chosen with the same predicate technique but requiring ArrowToken after
          // the modifiers; if neither form is predicted the member is rejected with a
          // NestedErrorException.
          bool arrowPredicted = false;
          if (OptionalFollowSet.member(LA(1)))
          {
            int marker = mark();
            arrowPredicted = true;
            inputState.guessing++;
            try
            {
              while (ArgFirstSet.member(LA(1)))
              {
                ParseSimpleExpression();
              }
              match(ArrowToken);
            }
            catch (RecognitionError)
            {
              arrowPredicted = false;
            }
            rewind(marker);
            inputState.guessing--;
          }
          if (!arrowPredicted)
            throw new NestedErrorException(LT(1), getFilename());

          CommonSignal element = null;
          while (ArgFirstSet.member(LA(1)))
          {
            if (LA(1) == TokenKeywordW)
              hasKeyword = true;
            ParseSimpleExpression();
            if (inputState.guessing == 0)
            {
              element = (CommonSignal)returnAST;
              astFactory.addASTChild(builder, returnAST);
            }
            if (inputState.guessing == 0)
              element.setType(NodeTypeBlock);
          }
          // ArrowToken becomes the root; the name after it must be TokenType32 and is registered
          // as a method row under that text.
          CommonSignal arrowNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.makeASTRoot(builder, arrowNode);
          match(ArrowToken);
          Token methodToken = LT(1);
          CommonSignal methodNode = (CommonSignal)astFactory.create(methodToken);
          astFactory.addASTChild(builder, methodNode);
          match(TokenType32);
          if (inputState.guessing == 0)
          {
            methodNode.setType(NodeTypeField2);
            methodSymbol = SymbolTable.Methods.AddNewMethodRow(
                methodNode.getText(), false, false, false, activeScope);
          }
          CommonSignal openNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.addASTChild(builder, openNode);
          match(TokenType53);
          if (ArgumentStartSet.member(LA(1)))
          {
            ParseSignalFactor();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
          }
          else if (LA(1) != TokenType54)
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          CommonSignal closeNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.addASTChild(builder, closeNode);
          match(TokenType54);
          // accumulatedText and flagged are cleared before the optional TokenSixtyTwo part, so
          // reportClassVarType below sees values from this member only, or an empty string and
          // false when nothing in between changes them.
          if (inputState.guessing == 0)
          {
            accumulatedText = "";
            flagged = false;
          }
          // Without TokenSixtyTwo the lookahead must be in RecoverSetSequence, and the type report
          // still runs.
          if (LA(1) == TokenSixtyTwo)
          {
            CommonSignal bodyNode = (CommonSignal)astFactory.create(LT(1));
            astFactory.addASTChild(builder, bodyNode);
            match(TokenSixtyTwo);
            // This predicate only matches TokenEquals2, so the import directive is taken exactly
            // when that token is next; otherwise the lookahead must be in ExpressionStartSet
            // before ParseSequence5.
            bool importPredicted = false;
            if (LA(1) == TokenEquals2)
            {
              int marker = mark();
              importPredicted = true;
              inputState.guessing++;
              try
              {
                match(TokenEquals2);
              }
              catch (RecognitionError)
              {
                importPredicted = false;
              }
              rewind(marker);
              inputState.guessing--;
            }
            if (importPredicted)
            {
              ParseImportDirective();
              if (inputState.guessing == 0)
                astFactory.addASTChild(builder, returnAST);
            }
            else if (!ExpressionStartSet.member(LA(1)))
            {
              throw new NestedErrorException(LT(1), getFilename());
            }
            ParseSequence5();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
          }
          else if (!RecoverSetSequence.member(LA(1)))
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          if (inputState.guessing == 0)
            reportClassVarType(methodNode.getText(), accumulatedText, flagged);
          if (LA(1) == TokenArrow || LA(1) == TokenCompoundMark)
          {
            ParseAlternative();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
          }
          else if (!(LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd))
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          ParseOperand();
          if (inputState.guessing == 0)
            astFactory.addASTChild(builder, returnAST);
          // Unlike the block form, this path does not clear errorReported after the body.
          if (inputState.guessing == 0)
            errorReported = true;
          if (!hasKeyword)
          {
            while (ExpressionFirstSet2.member(LA(1)))
            {
              ParseStatementBody();
              if (inputState.guessing == 0)
                astFactory.addASTChild(builder, returnAST);
            }
            ParseExpression();
            if (inputState.guessing == 0)
              astFactory.addASTChild(builder, returnAST);
          }
        }
        result = (CommonSignal)builder.root;
      }
      catch (RecognitionError ex)
      {
        // While guessing, the error propagates so the enclosing predicate records failure.
        // Otherwise one token is consumed so recovery always advances, input is skipped to
        // MemberRecoverySet, and returnAST ends as null.
        if (inputState.guessing != 0)
          throw;
        reportException(ex);
        consume();
        consumeUntil(MemberRecoverySet);
      }
      returnAST = result;
    }
    finally
    {
      traceOut("member");
    }
  }

  /// <summary>
  /// 简单类型
  /// </summary>
  public void ParseExpression2()
  {
    TreeBuilder builder;
    CommonSignal result;
    traceIn("simpleType");
    try
    {
      returnAST = null;
      builder = new TreeBuilder();
      result = null;
      try
      {
        // Parses a TokenType31-separated list such as A sep B sep C: the three ParseExpression3
        // subtrees and the two separator nodes become flat siblings in builder, with no new root.
        ParseExpression3();
        if (inputState.guessing == 0)
          astFactory.addASTChild(builder, returnAST);
        while (LA(1) == TokenType31)
        {
          CommonSignal separator = (CommonSignal)astFactory.create(LT(1));
          astFactory.addASTChild(builder, separator);
          match(TokenType31);
          ParseExpression3();
          if (inputState.guessing == 0)
            astFactory.addASTChild(builder, returnAST);
        }
        result = (CommonSignal)builder.root;
      }
      catch (RecognitionError ex)
      {
        // Recovery resynchronises on RecoverSetOne.
        if (inputState.guessing == 0)
        {
          reportException(ex);
          consume();
          consumeUntil(RecoverSetOne);
        }
        else
        {
          throw;
        }
      }
      returnAST = result;
    }
    finally
    {
      traceOut("simpleType");
    }
  }

  /// <summary>
  /// 复杂类型
  /// </summary>
  public void ParseDeclarators()
  {
    TreeBuilder builder;
    CommonSignal result;
    traceIn("complexType");
    try
    {
      returnAST = null;
      builder = new TreeBuilder();
      result = null;
      // accumulatedText is reset on entry so nothing from an earlier declaration carries over.
      accumulatedText = "";
      try
      {
        // At least one declarator is required; count only enforces that minimum.
        int count = 0;
        while (DeclFirstSet.member(LA(1)))
        {
          ParseDeclarator2();
          if (inputState.guessing == 0)
            astFactory.addASTChild(builder, returnAST);
          count++;
        }
        if (count < 1)
          throw new NestedErrorException(LT(1), getFilename());

        ParseExpression2();
        if (inputState.guessing == 0)
          astFactory.addASTChild(builder, returnAST);
        if (inputState.guessing == 0)
        {
          result = (CommonSignal)builder.root;
          // Wraps everything parsed so far under a new imaginary TokenDeclDd node with empty text.
          // makeASTRoot places it above the existing children, and moving builder.child to the
          // last child makes the later ParseOperand result append after them. For example, two
          // declarators and a type yield DD(d1 d2 type operand).
          result = (CommonSignal)astFactory.make(new TokenSets.SetTable.SubtreeBuilder(1).add(
              (CommonSignal)astFactory.create(TokenDeclDd, "")));
          astFactory.makeASTRoot(builder, result);
          builder.root = result;
          if (result != null && result.getFirstChild() != null)
            builder.child = result.getFirstChild();
          else
            builder.child = result;
          builder.advanceChildToEnd();
        }
        // Drains the pending names, reporting each with empty text: scopeStack entries with false,
        // then nameStack entries with true, each stack in last-pushed-first order. Draining
        // happens only when not guessing.
        if (inputState.guessing == 0)
        {
          while (scopeStack.Count > 0)
          {
            reportClassVarType((string)scopeStack.Pop(), "", false);
          }
          while (nameStack.Count > 0)
          {
            reportClassVarType((string)nameStack.Pop(), "", true);
          }
        }
        ParseOperand();
        if (inputState.guessing == 0)
          astFactory.addASTChild(builder, returnAST);
        result = (CommonSignal)builder.root;
      }
      catch (RecognitionError ex)
      {
        if (inputState.guessing != 0)
          throw;
        reportException(ex);
        consume();
        consumeUntil(RecoverSetThree);
      }
      returnAST = result;
    }
    finally
    {
      traceOut("complexType");
    }
  }

  /// <summary>
  /// 定义变量节点
  /// </summary>
  public void ParseSignalList2()
  {
    TreeBuilder builder;
    CommonSignal result;
    CommonSignal qualifiedNode;
    Token nameToken;
    CommonSignal nameNode;
    traceIn("defineVariable");
    try
    {
      returnAST = null;
      builder = new TreeBuilder();
      result = null;
      qualifiedNode = null;
      nameToken = null;
      nameNode = null;
      try
      {
        // Zero or more qualified-name prefixes, each retyped to NodeTypeBlock, precede
        // TokenBracketOpen2, which becomes the root over them.
        while (ClassBodyStart.member(LA(1)))
        {
          ParseQualifiedName();
          if (inputState.guessing == 0)
          {
            qualifiedNode = (CommonSignal)returnAST;
            astFactory.addASTChild(builder, returnAST);
          }
          if (inputState.guessing == 0)
            qualifiedNode.setType(NodeTypeBlock);
        }
        CommonSignal rootNode = (CommonSignal)astFactory.create(LT(1));
        astFactory.makeASTRoot(builder, rootNode);
        match(TokenBracketOpen2);
        // The name must be TokenType32. An optional TokenSixtyTwo with a declaration may follow;
        // otherwise the next token must be TokenHyphen, which is required in both cases before the
        // terminal and operand.
        nameToken = LT(1);
        nameNode = (CommonSignal)astFactory.create(nameToken);
        astFactory.addASTChild(builder, nameNode);
        match(TokenType32);
        if (LA(1) == TokenSixtyTwo)
        {
          CommonSignal bodyNode = (CommonSignal)astFactory.create(LT(1));
          astFactory.addASTChild(builder, bodyNode);
          match(TokenSixtyTwo);
          ParseDeclaration2();
          if (inputState.guessing == 0)
            astFactory.addASTChild(builder, returnAST);
        }
        else if (LA(1) != TokenHyphen)
        {
          throw new NestedErrorException(LT(1), getFilename());
        }
        CommonSignal hyphenNode = (CommonSignal)astFactory.create(LT(1));
        astFactory.addASTChild(builder, hyphenNode);
        match(TokenHyphen);
        ParseTerminal();
        if (inputState.guessing == 0)
          astFactory.addASTChild(builder, returnAST);
        ParseOperand();
        if (inputState.guessing == 0)
          astFactory.addASTChild(builder, returnAST);
        result = (CommonSignal)builder.root;
      }
      catch (RecognitionError ex)
      {
        // Recovery skips to RecoverSetThree, the same set ParseDeclarators uses.
        if (inputState.guessing == 0)
        {
          reportException(ex);
          consume();
          consumeUntil(RecoverSetThree);
        }
        else
        {
          throw;
        }
      }
      returnAST = result;
    }
    finally
    {
      traceOut("defineVariable");
    }
  }
}

#pragma warning restore CS0108
