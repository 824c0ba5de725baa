#pragma warning disable CS0108

using Common;

public partial class SignalParser : ParserBase
{
  /// <summary>
  /// 类的成员
  /// </summary>
  public void ParseStatement2()
  {
    bool hasKeyword = false;
    TreeBuilder builder;
    CommonSignal result;
    traceIn("member");
    try
    {
      U = null;
      builder = new TreeBuilder();
      result = null;
      try
      {
        bool blockPredicted = false;
        if (PrimaryFirstSet.member(LA(1)))
        {
          int marker = mark();
          blockPredicted = true;
          S.C++;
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
          S.C--;
        }
        if (blockPredicted)
        {
          CommonSignal element = null;
          while (ArgFirstSet.member(LA(1)))
          {
            if (LA(1) == TokenKeywordW)
              hasKeyword = true;
            ParseSimpleExpression();
            if (S.C == 0)
            {
              element = (CommonSignal)U;
              V.H(builder, U);
            }
            if (S.C == 0)
              element.setType(NodeTypeBlock);
          }
          CommonSignal endNode = (CommonSignal)V.O(LT(1));
          V.U(builder, endNode);
          match(BlockEndToken);
          if (LA(1) == TokenType32)
          {
            Token nameToken = LT(1);
            CommonSignal nameNode = (CommonSignal)V.O(nameToken);
            V.H(builder, nameNode);
            match(TokenType32);
            if (S.C == 0)
            {
              nameNode.setType(NodeTypeField2);
              methodSymbol = SymbolTable.Methods.AddNewMethodRow(
                  nameNode.getText(), false, false, false, activeScope);
            }
          }
          else if (LA(1) == TokenType60)
          {
            Token altToken = LT(1);
            CommonSignal altNode = (CommonSignal)V.O(altToken);
            V.H(builder, altNode);
            match(TokenType60);
            if (S.C == 0)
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
          CommonSignal openNode = (CommonSignal)V.O(LT(1));
          V.H(builder, openNode);
          match(TokenType53);
          if (ArgumentStartSet.member(LA(1)))
          {
            ParseSignalFactor();
            if (S.C == 0)
              V.H(builder, U);
          }
          else if (LA(1) != TokenType54)
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          CommonSignal closeNode = (CommonSignal)V.O(LT(1));
          V.H(builder, closeNode);
          match(TokenType54);
          if (LA(1) == TokenArrow || LA(1) == TokenCompoundMark)
          {
            ParseAlternative();
            if (S.C == 0)
              V.H(builder, U);
          }
          else if (!(LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd))
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          ParseOperand();
          if (S.C == 0)
            V.H(builder, U);
          if (S.C == 0)
            errorReported = true;
          if (!hasKeyword)
          {
            while (ExpressionFirstSet2.member(LA(1)))
            {
              ParseStatementBody();
              if (S.C == 0)
                V.H(builder, U);
            }
            ParseExpression();
            if (S.C == 0)
              V.H(builder, U);
            if (S.C == 0)
              errorReported = false;
          }
        }
        else
        {
          bool arrowPredicted = false;
          if (OptionalFollowSet.member(LA(1)))
          {
            int marker = mark();
            arrowPredicted = true;
            S.C++;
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
            S.C--;
          }
          if (!arrowPredicted)
            throw new NestedErrorException(LT(1), getFilename());

          CommonSignal element = null;
          while (ArgFirstSet.member(LA(1)))
          {
            if (LA(1) == TokenKeywordW)
              hasKeyword = true;
            ParseSimpleExpression();
            if (S.C == 0)
            {
              element = (CommonSignal)U;
              V.H(builder, U);
            }
            if (S.C == 0)
              element.setType(NodeTypeBlock);
          }
          CommonSignal arrowNode = (CommonSignal)V.O(LT(1));
          V.U(builder, arrowNode);
          match(ArrowToken);
          Token methodToken = LT(1);
          CommonSignal methodNode = (CommonSignal)V.O(methodToken);
          V.H(builder, methodNode);
          match(TokenType32);
          if (S.C == 0)
          {
            methodNode.setType(NodeTypeField2);
            methodSymbol = SymbolTable.Methods.AddNewMethodRow(
                methodNode.getText(), false, false, false, activeScope);
          }
          CommonSignal openNode = (CommonSignal)V.O(LT(1));
          V.H(builder, openNode);
          match(TokenType53);
          if (ArgumentStartSet.member(LA(1)))
          {
            ParseSignalFactor();
            if (S.C == 0)
              V.H(builder, U);
          }
          else if (LA(1) != TokenType54)
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          CommonSignal closeNode = (CommonSignal)V.O(LT(1));
          V.H(builder, closeNode);
          match(TokenType54);
          if (S.C == 0)
          {
            accumulatedText = "";
            flagged = false;
          }
          if (LA(1) == TokenSixtyTwo)
          {
            CommonSignal bodyNode = (CommonSignal)V.O(LT(1));
            V.H(builder, bodyNode);
            match(TokenSixtyTwo);
            bool importPredicted = false;
            if (LA(1) == TokenEquals2)
            {
              int marker = mark();
              importPredicted = true;
              S.C++;
              try
              {
                match(TokenEquals2);
              }
              catch (RecognitionError)
              {
                importPredicted = false;
              }
              rewind(marker);
              S.C--;
            }
            if (importPredicted)
            {
              ParseImportDirective();
              if (S.C == 0)
                V.H(builder, U);
            }
            else if (!ExpressionStartSet.member(LA(1)))
            {
              throw new NestedErrorException(LT(1), getFilename());
            }
            ParseSequence5();
            if (S.C == 0)
              V.H(builder, U);
          }
          else if (!RecoverSetSequence.member(LA(1)))
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          if (S.C == 0)
            reportClassVarType(methodNode.getText(), accumulatedText, flagged);
          if (LA(1) == TokenArrow || LA(1) == TokenCompoundMark)
          {
            ParseAlternative();
            if (S.C == 0)
              V.H(builder, U);
          }
          else if (!(LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd))
          {
            throw new NestedErrorException(LT(1), getFilename());
          }
          ParseOperand();
          if (S.C == 0)
            V.H(builder, U);
          if (S.C == 0)
            errorReported = true;
          if (!hasKeyword)
          {
            while (ExpressionFirstSet2.member(LA(1)))
            {
              ParseStatementBody();
              if (S.C == 0)
                V.H(builder, U);
            }
            ParseExpression();
            if (S.C == 0)
              V.H(builder, U);
          }
        }
        result = (CommonSignal)builder.B;
      }
      catch (RecognitionError ex)
      {
        if (S.C != 0)
          throw;
        reportException(ex);
        consume();
        consumeUntil(MemberRecoverySet);
      }
      U = result;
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
      U = null;
      builder = new TreeBuilder();
      result = null;
      try
      {
        ParseExpression3();
        if (S.C == 0)
          V.H(builder, U);
        while (LA(1) == TokenType31)
        {
          CommonSignal separator = (CommonSignal)V.O(LT(1));
          V.H(builder, separator);
          match(TokenType31);
          ParseExpression3();
          if (S.C == 0)
            V.H(builder, U);
        }
        result = (CommonSignal)builder.B;
      }
      catch (RecognitionError ex)
      {
        if (S.C == 0)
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
      U = result;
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
      U = null;
      builder = new TreeBuilder();
      result = null;
      accumulatedText = "";
      try
      {
        int count = 0;
        while (DeclFirstSet.member(LA(1)))
        {
          ParseDeclarator2();
          if (S.C == 0)
            V.H(builder, U);
          count++;
        }
        if (count < 1)
          throw new NestedErrorException(LT(1), getFilename());

        ParseExpression2();
        if (S.C == 0)
          V.H(builder, U);
        if (S.C == 0)
        {
          result = (CommonSignal)builder.B;
          result = (CommonSignal)V.T(new TokenSets.SetTable.SubtreeBuilder(1).E(
              (CommonSignal)V.K(TokenDeclDd, "")));
          V.U(builder, result);
          builder.B = result;
          if (result != null && result.getFirstChild() != null)
            builder.C = result.getFirstChild();
          else
            builder.C = result;
          builder.D();
        }
        if (S.C == 0)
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
        if (S.C == 0)
          V.H(builder, U);
        result = (CommonSignal)builder.B;
      }
      catch (RecognitionError ex)
      {
        if (S.C != 0)
          throw;
        reportException(ex);
        consume();
        consumeUntil(RecoverSetThree);
      }
      U = result;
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
      U = null;
      builder = new TreeBuilder();
      result = null;
      qualifiedNode = null;
      nameToken = null;
      nameNode = null;
      try
      {
        while (ClassBodyStart.member(LA(1)))
        {
          ParseQualifiedName();
          if (S.C == 0)
          {
            qualifiedNode = (CommonSignal)U;
            V.H(builder, U);
          }
          if (S.C == 0)
            qualifiedNode.setType(NodeTypeBlock);
        }
        CommonSignal rootNode = (CommonSignal)V.O(LT(1));
        V.U(builder, rootNode);
        match(TokenBracketOpen2);
        nameToken = LT(1);
        nameNode = (CommonSignal)V.O(nameToken);
        V.H(builder, nameNode);
        match(TokenType32);
        if (LA(1) == TokenSixtyTwo)
        {
          CommonSignal bodyNode = (CommonSignal)V.O(LT(1));
          V.H(builder, bodyNode);
          match(TokenSixtyTwo);
          ParseDeclaration2();
          if (S.C == 0)
            V.H(builder, U);
        }
        else if (LA(1) != TokenHyphen)
        {
          throw new NestedErrorException(LT(1), getFilename());
        }
        CommonSignal hyphenNode = (CommonSignal)V.O(LT(1));
        V.H(builder, hyphenNode);
        match(TokenHyphen);
        ParseTerminal();
        if (S.C == 0)
          V.H(builder, U);
        ParseOperand();
        if (S.C == 0)
          V.H(builder, U);
        result = (CommonSignal)builder.B;
      }
      catch (RecognitionError ex)
      {
        if (S.C == 0)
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
      U = result;
    }
    finally
    {
      traceOut("defineVariable");
    }
  }
}

#pragma warning restore CS0108
