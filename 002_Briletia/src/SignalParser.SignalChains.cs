using Common;
using Common.Lines;
public partial class SignalParser : ParserBase {
public void ParseSignalChain() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 2016150736)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			switch ( LA(1) ) {
			case TokenEquals2:
			{
				CommonSignal node = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, node);
				match(TokenEquals2);
				result = (CommonSignal)builder.B;
				break;
			}
			case TokenHyphen:
			{
				CommonSignal node = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, node);
				match(TokenHyphen);
				result = (CommonSignal)builder.B;
				break;
			}
			case AdditiveOperatorToken:
			{
				CommonSignal node = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, node);
				match(AdditiveOperatorToken);
				result = (CommonSignal)builder.B;
				break;
			}
			case KeywordSignal:
			{
				CommonSignal node = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, node);
				match(KeywordSignal);
				result = (CommonSignal)builder.B;
				break;
			}
			case KeywordAlias:
			{
				CommonSignal node = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, node);
				match(KeywordAlias);
				result = (CommonSignal)builder.B;
				break;
			}
			case KeywordDefine:
			{
				CommonSignal node = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, node);
				match(KeywordDefine);
				result = (CommonSignal)builder.B;
				break;
			}
			default:
			{
				throw new NestedErrorException(LT(1), getFilename());
			}
			 } // switch
		}
		catch (RecognitionError ex) {
			if ( base.S.C==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(OperandStartSet);
			} else {
				throw;
			}
		 } // catch
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1055424054)));
	}
	}

public void ParseSignalTerm2() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1026595033)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			bool synPredMatched = false;
			if (LA(1) == ElementStart) {
				int marker = mark();
				synPredMatched = true;
				base.S.C++;
				try {
					match(ElementStart);
					match(ElementEnd);
				}
				catch (RecognitionError) {
					synPredMatched = false;
				}
				rewind(marker);
				base.S.C--;
			}
			if (synPredMatched) {
				ParseSignalFactor2();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
				result = (CommonSignal)builder.B;
			}
			else if (LA(1) == Comma) {
				ParseSignalSuffix();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
				result = (CommonSignal)builder.B;
			}
			else if (LA(1) == Colon) {
				ParseSignalSequence();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
				result = (CommonSignal)builder.B;
			}
			else if (LA(1) == ElementStart) {
				ParseSignalPrimary2();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
				result = (CommonSignal)builder.B;
			}
			else {
				throw new NestedErrorException(LT(1), getFilename());
			}
		}
		catch (RecognitionError ex) {
			if ( base.S.C==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1164679286)));
	}
	}

public void ParseSignalFactor2() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 303233008)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.V.O(startToken);
			base.V.U(builder, startNode);
			match(ElementStart);
			Token endToken = LT(1);
			CommonSignal endNode = (CommonSignal)base.V.O(endToken);
			base.V.H(builder, endNode);
			match(ElementEnd);
			ParseSignalAlias();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			CommonSignal pipeNode = (CommonSignal)base.V.O(LT(1));
			base.V.H(builder, pipeNode);
			match(Pipe);
			ParseTerminal();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			Token equalsToken = LT(1);
			CommonSignal equalsNode = (CommonSignal)base.V.O(equalsToken);
			base.V.H(builder, equalsNode);
			match(Equals);
			if (BlockStartSet.member(LA(1))) {
				ParseSequence3();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			result = (CommonSignal)builder.B;
		}
		catch (RecognitionError ex) {
			if (base.S.C==0 ) {
				  reportException(ex);
				  consume();
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 }
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 288910054)));
	}
	}

public void ParseSignalSuffix() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1633488673)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.V.O(startToken);
			base.V.U(builder, startNode);
			match(Comma);
			ParseTerminal();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			ParseExpression();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			result = (CommonSignal)builder.B;
		}
		catch (RecognitionError ex) {
			if (base.S.C==0 ) {
				  reportException(ex);
				  consume();
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 }
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1250620480)));
	}
	}

public void ParseSignalSequence() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 2007524322)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.V.O(startToken);
			base.V.U(builder, startNode);
			match(Colon);
			if (LA(1) == Comma || LA(1) == Dot) {
				ParseSignalGroup();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
				ParseTerminal();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			ParseSignalList3();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			result = (CommonSignal)builder.B;
		}
		catch (RecognitionError ex) {
			if (base.S.C==0 ) {
				  reportException(ex);
				  consume();
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 }
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1258128620)));
	}
	}

public void ParseSignalPrimary2() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 2084756635)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.V.O(startToken);
			base.V.U(builder, startNode);
			match(ElementStart);
			ParseSignalAlias();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			CommonSignal hyphenNode = (CommonSignal)base.V.O(LT(1));
			base.V.H(builder, hyphenNode);
			match(TokenHyphen);
			ParseTerminal();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			CommonSignal markerNode = (CommonSignal)base.V.O(LT(1));
			base.V.H(builder, markerNode);
			match(TokenEightyFour);
			ParseTerminal();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			if (LA(1) == Arrow) {
				CommonSignal arrowNode = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, arrowNode);
				match(Arrow);
				ParseAssignment7();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			Token equalsToken = LT(1);
			CommonSignal equalsNode = (CommonSignal)base.V.O(equalsToken);
			base.V.H(builder, equalsNode);
			match(Equals);
			if (BlockStartSet.member(LA(1))) {
				ParseSequence3();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			result = (CommonSignal)builder.B;
		}
		catch (RecognitionError ex) {
			if ( base.S.C==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 525020815)));
	}
	}

public void ParseSignalGroup() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 461803931)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			switch ( LA(1) ) {
			case Comma:
			{
				Token commaToken = LT(1);
				CommonSignal commaNode = (CommonSignal)base.V.O(commaToken);
				base.V.H(builder, commaNode);
				match(Comma);
				result = (CommonSignal)builder.B;
				break;
			}
			case Dot:
			{
				Token dotToken = LT(1);
				CommonSignal dotNode = (CommonSignal)base.V.O(dotToken);
				base.V.H(builder, dotNode);
				match(Dot);
				result = (CommonSignal)builder.B;
				break;
			}
			default:
			{
				throw new NestedErrorException(LT(1), getFilename());
			}
			 } // switch
		}
		catch (RecognitionError ex) {
			if ( base.S.C==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(OperandStartSet);
			} else {
				throw;
			}
		 } // catch
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 44851487)));
	}
	}

public void ParseSignalList3() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1986719456)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.V.O(startToken);
			base.V.U(builder, startNode);
			match(Semicolon);
			if (LA(1) == Comma || LA(1) == Dot) {
				ParseSignalGroup();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
				ParseTerminal();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.S.C==0 ) {
				base.V.H(builder, base.U);
			}
			result = (CommonSignal)builder.B;
		}
		catch (RecognitionError ex) {
			if ( base.S.C==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 2141642883)));
	}
	}

public void ParseSignalAlias() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1878516407)));
	try {
		base.U = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			try {
				Token nameToken = LT(1);
				CommonSignal nameNode = (CommonSignal)base.V.O(nameToken);
				base.V.H(builder, nameNode);
				match(TokenType32);
			}
			catch (RecognitionError ex) {
				if ( base.S.C==0 ) {
					reportException(ex);
				} else {
					throw;
				}
			}
			if (LA(1) == TokenSixtyTwo) {
				CommonSignal declarationNode = (CommonSignal)base.V.O(LT(1));
				base.V.H(builder, declarationNode);
				match(TokenSixtyTwo);
				ParseDeclaration2();
				if (base.S.C==0 ) {
					base.V.H(builder, base.U);
				}
			}
			else if (LA(1) != TokenHyphen && LA(1) != Pipe) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			result = (CommonSignal)builder.B;
		}
		catch (RecognitionError ex) {
			if ( base.S.C==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(AliasRecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.U = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 2071214861)));
	}
	}
}
