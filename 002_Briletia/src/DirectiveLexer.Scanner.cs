/*
 * The constructor loads keywords before any token is read, and nextToken() forwards to
 * nextToken(false).
 */
using System.IO;
using Common;

public partial class DirectiveLexer : ScannerBase, IBoardSource
{
    public DirectiveLexer(TextReader input) : base(input)
    {
        LoadKeywords();
    }

    public override Token nextToken()
    {
        return nextToken(false);
    }
}
