/*
 * Holds one lexer state token: an integer type stored through the base class, the character that
 * led into the state, and a lookahead count. The three-argument constructor and Assign both go
 * through the base class's setValues and then the virtual Char and LookaheadAmount setters, so
 * subclass overrides of those properties run even during construction. Every accessor, constructor
 * and method brackets its body with a Profile.OnEntry call carrying a fixed id and an OnExit call
 * given the value OnEntry returned.
 */
using System;
using XenoCode;
namespace Common
{
	namespace Lines
	{
		
		
        public class LexerToken : LineBase
        {
            public const int LevelNone = 0;
            public const int LevelOne = 1;
            public const int LevelTwo = 2;
            public const int LevelThree = 3;

            /// <summary>
            /// Backing field for Char; it is internal, so code elsewhere in the assembly can read
            /// or write it without the Char accessors or their profiling calls.
            /// </summary>
            internal char currentChar;
            /// <summary>
            /// Backing field for LookaheadAmount, with the same internal access as currentChar.
            /// </summary>
            internal int lookaheadCount;

            /// <summary> The character that was recognized to move to this state. 
            /// </summary>
            public virtual char Char
            {
                get
                {
                    XenoCode.Profiling.MethodDefine1.Null();
                    // OnEntry returns a value that must be handed back to OnExit, so the result
                    // goes into a local first and OnExit runs before the return.
                    long entry = XenoCode.User.Profile.Profile.OnEntry(1791);
                    char result = currentChar;
                    XenoCode.User.Profile.Profile.OnExit(entry);
                    return result;
                }
                set
                {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long entry = XenoCode.User.Profile.Profile.OnEntry(1792);
                    currentChar = value;
                    XenoCode.User.Profile.Profile.OnExit(entry);
                }
            }
            /// <summary>
            /// The maximum lookahead for the character that put us into
            /// this state.
            /// </summary>
            public virtual int LookaheadAmount
            {
                get
                {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long entry = XenoCode.User.Profile.Profile.OnEntry(1793);
                    int result = lookaheadCount;
                    XenoCode.User.Profile.Profile.OnExit(entry);
                    return result;
                }
                set
                {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long entry = XenoCode.User.Profile.Profile.OnEntry(1794);
                    lookaheadCount = value;
                    XenoCode.User.Profile.Profile.OnExit(entry);
                }
            }
            /// <summary>
            /// currentChar stays '\0' and lookaheadCount 0 until Assign or the setters run; the
            /// base state is whatever LineBase's parameterless constructor sets.
            /// </summary>
            public LexerToken()
                : base()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long entry = XenoCode.User.Profile.Profile.OnEntry(1795);
                XenoCode.User.Profile.Profile.OnExit(entry);
            }
            /// <summary>
            /// LineBase's parameterless constructor still runs implicitly before this body, and
            /// then Assign fills in all three values.
            /// </summary>
            public LexerToken(int t, char ch, int lookahead)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long entry = XenoCode.User.Profile.Profile.OnEntry(1796);
                Assign(t, ch, lookahead);
                XenoCode.User.Profile.Profile.OnExit(entry);
            }
            /// <summary>
            /// Sets the type through setValues first, then the character and lookahead through the
            /// virtual setters, so an overriding Char or LookaheadAmount sees the new values even
            /// when called from a constructor; no argument is range-checked.
            /// </summary>
            internal void Assign(int t, char ch, int lookahead)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long entry = XenoCode.User.Profile.Profile.OnEntry(1797);
                base.setValues(t);
                Char = ch;
                LookaheadAmount = lookahead;
                XenoCode.User.Profile.Profile.OnExit(entry);
            }
            public override string ToString()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long entry = XenoCode.User.Profile.Profile.OnEntry(1798);
                // Joins decoded text fragments around Char and LookaheadAmount, choosing between
                // two fragments by whether the inherited Type is nonzero.
                string result = StringDecoder.cc381ffa3ede662f("", 586665522) + (Type != 0 ? StringDecoder.cc381ffa3ede662f("", 2134810759) : StringDecoder.cc381ffa3ede662f("", 711537042)) + Char + StringDecoder.cc381ffa3ede662f("", 1286351616) + LookaheadAmount +
                        StringDecoder.cc381ffa3ede662f("", 1392849062);
                XenoCode.User.Profile.Profile.OnExit(entry);
                return result;
            }
        }
		
    }
	
	
	
}
