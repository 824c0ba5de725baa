/*
 * Keeps StatementParser objects in a CollectionBase list: the indexer casts items back, AppendItem
 * adds one at the end, and InsertNamed builds an entry from a name alone.
 */
namespace VbToCs
{
    using System.Collections;

    public class NamedValueCollection : CollectionBase
    {
        public StatementParser this[int index]
        {
            get
            {
                return ((StatementParser)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        public void AppendItem(StatementParser item)
        {
            List.Add(item);
        }

        public void InsertNamed(int index, string name)
        {
            // The index may range from zero to Count, so passing Count appends; the new entry gets
            // an empty second constructor argument.
            List.Insert(index, new StatementParser(name, string.Empty));
        }
    }
}
