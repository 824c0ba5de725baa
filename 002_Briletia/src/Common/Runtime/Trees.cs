/*
 * Builds syntax trees in which each node links only to its first child and next sibling, along
 * with a growable bit set for token types and characters. TreeAdaptor creates nodes of a class
 * chosen by name through reflection (CommonSignal unless set otherwise) and fills each one from a
 * token or from a type and text pair. A rule grows its tree in a TreeBuilder: addASTChild appends
 * nodes, and makeASTRoot lifts a node above everything built so far. make turns a SubtreeBuilder
 * array into one subtree at once, using the first slot as the root.
 */
using System;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// Holds the tree interface and the set tables (ANTLR antlr.collections and antlr.collections.impl).
    /// A class, not a namespace, so that files with only "using Common;" reach TokenSets.SyntaxNode.
    /// </summary>
    public static class TokenSets
    {
        /// <summary>A tree node: type, text, first child and next sibling (ANTLR AST).</summary>
        public interface SyntaxNode
        {
            /// <summary>
            /// In CommonSignal the Type property and setType both write the same ttype field, so a
            /// change made through either one is seen by the other.
            /// </summary>
            int Type { get; set; }
            void setType(int ttype);
            string getText();
            void setText(string text);
            /// <summary>
            /// A node's children form a singly linked list: the first child, then that child's next
            /// siblings in turn, so there is no parent link and no child count.
            /// </summary>
            SyntaxNode getFirstChild();
            void setFirstChild(SyntaxNode c);
            SyntaxNode getNextSibling();
            void setNextSibling(SyntaxNode n);
            void addChild(SyntaxNode c);
            void initialize(int t, string txt);
            void initialize(Token tok);
        }

        public static class SetTable
        {
            /// <summary>A set of token types or characters (ANTLR BitSet).</summary>
            public class TokenSet
            {
                /// <summary>
                /// Bit i is stored in word i &gt;&gt; 6 at position i &amp; 63; for example, bit 70
                /// is word 1, bit 6.
                /// </summary>
                protected long[] dataBits;

                /// <summary>
                /// The array is stored by reference, so add changes the caller's array in place
                /// until it has to grow and replace it.
                /// </summary>
                public TokenSet(long[] bits_)
                {
                    dataBits = bits_;
                }

                private static long bitMask(int bitNumber)
                {
                    // Only the low six bits choose the position within a 64-bit word; the word
                    // index comes from the bits above them.
                    return 1L << (bitNumber & 63);
                }

                public bool member(int bit)
                {
                    int n = bit >> 6;
                    // A negative bit, or one past the last word, counts as not a member, so a
                    // lookahead value beyond the table can be tested without an exception.
                    if (bit < 0 || n >= dataBits.Length)
                    {
                        return false;
                    }
                    return (dataBits[n] & bitMask(bit)) != 0;
                }

                internal void add(int el)
                {
                    int n = el >> 6;
                    if (n >= dataBits.Length)
                    {
                        // The new array takes whichever is larger, double the length or just
                        // enough words for el; for example, two words and el 300 (word 4) grow to
                        // max(4, 5) = 5 words.
                        long[] grown = new long[Math.Max(dataBits.Length << 1, n + 1)];
                        Array.Copy(dataBits, 0, grown, 0, dataBits.Length);
                        dataBits = grown;
                    }
                    dataBits[n] |= bitMask(el);
                }
            }

            /// <summary>The nodes of a tree under construction, root first (ANTLR ASTArray).</summary>
            public class SubtreeBuilder
            {
                /// <summary>
                /// Holds the number of nodes added so far, which is also the next free slot in
                /// array.
                /// </summary>
                public int size = 0;
                public SyntaxNode[] array;

                public SubtreeBuilder(int capacity)
                {
                    array = new SyntaxNode[capacity];
                }

                /// <summary>
                /// Returns the builder itself so calls can be chained, and it assumes size is below
                /// the capacity set at construction, since the array never grows.
                /// </summary>
                public SubtreeBuilder add(SyntaxNode node)
                {
                    array[size++] = node;
                    return this;
                }
            }
        }
    }

    /// <summary>Visits a tree (ANTLR ASTVisitor).</summary>
    public interface ITreeVisitor
    {
        void visit(TokenSets.SyntaxNode node);
    }

    /// <summary>A tree node with its own type and text (ANTLR CommonAST).</summary>
    public class CommonSignal : TokenSets.SyntaxNode
    {
        protected TokenSets.SyntaxNode down;
        protected TokenSets.SyntaxNode right;
        internal int ttype = 0;
        internal string text;

        public CommonSignal()
        {
        }

        public virtual int Type
        {
            get { return ttype; }
            set { ttype = value; }
        }

        public virtual void setType(int ttype_)
        {
            ttype = ttype_;
        }

        public virtual string getText()
        {
            return text;
        }

        public virtual void setText(string text_)
        {
            text = text_;
        }

        public virtual TokenSets.SyntaxNode getFirstChild()
        {
            return down;
        }

        public virtual void setFirstChild(TokenSets.SyntaxNode c)
        {
            down = c;
        }

        public virtual TokenSets.SyntaxNode getNextSibling()
        {
            return right;
        }

        public virtual void setNextSibling(TokenSets.SyntaxNode n)
        {
            right = n;
        }

        public virtual void addChild(TokenSets.SyntaxNode node)
        {
            // A null child is ignored, so a create that returned null for a null token can be
            // passed in without a check.
            if (node == null)
            {
                return;
            }
            // Walks to the last existing child and links node after it, so the cost grows with the
            // number of children, and any siblings node already has are attached too.
            TokenSets.SyntaxNode t = down;
            if (t != null)
            {
                while (t.getNextSibling() != null)
                {
                    t = t.getNextSibling();
                }
                t.setNextSibling(node);
            }
            else
            {
                down = node;
            }
        }

        public virtual void initialize(int t, string txt)
        {
            setType(t);
            setText(txt);
        }

        public virtual void initialize(Token tok)
        {
            setText(tok.getText());
            setType(tok.TokenType);
        }
    }

    /// <summary>A tree node that keeps the hidden tokens around its token (ANTLR CommonASTWithHiddenTokens).</summary>
    public class CommonASTWithHiddenTokens : CommonSignal
    {
        /// <summary>
        /// Both fields stay unset unless initialize(Token) receives a CommonHiddenStreamToken.
        /// </summary>
        protected CommonHiddenStreamToken hiddenBefore;
        protected CommonHiddenStreamToken hiddenAfter;

        public CommonASTWithHiddenTokens()
        {
        }

        public virtual CommonHiddenStreamToken getHiddenAfter()
        {
            return hiddenAfter;
        }

        public virtual CommonHiddenStreamToken getHiddenBefore()
        {
            return hiddenBefore;
        }

        public override void initialize(Token tok)
        {
            base.initialize(tok);
            CommonHiddenStreamToken t = tok as CommonHiddenStreamToken;
            if (t != null)
            {
                hiddenBefore = t.getHiddenBefore();
                hiddenAfter = t.getHiddenAfter();
            }
        }
    }

    /// <summary>The root and last child of the tree a rule is building (ANTLR ASTPair).</summary>
    public class TreeBuilder
    {
        /// <summary>
        /// child is the last node linked at the top level of the tree being built, which is the
        /// root itself while nodes are still a flat list; addASTChild links the next node after it.
        /// </summary>
        public TokenSets.SyntaxNode root;
        public TokenSets.SyntaxNode child;

        public TokenSets.SyntaxNode Root
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>Moves the child to the last of its siblings.</summary>
        public void advanceChildToEnd()
        {
            // Moves child past any siblings it already carried, so the next node is added at the
            // true end of the list and not in the middle of it.
            if (child != null)
            {
                while (child.getNextSibling() != null)
                {
                    child = child.getNextSibling();
                }
            }
        }
    }

    /// <summary>Makes tree nodes of a chosen class and links them (ANTLR ASTFactory).</summary>
    public class TreeAdaptor
    {
        protected Type defaultASTNodeTypeObject_ = typeof(CommonSignal);
        protected int maxNodeType;

        public TreeAdaptor()
        {
        }

        public TreeAdaptor(string nodeTypeName)
        {
            setASTNodeType(nodeTypeName);
        }

        public void setMaxNodeType(int NodeType)
        {
            maxNodeType = NodeType;
        }

        /// <summary>
        /// Type.GetType is tried first, then every assembly loaded in the current AppDomain; the
        /// first assembly that knows the name wins, and TypeLoadException is thrown if none does.
        /// </summary>
        internal static Type loadNodeTypeObject(string nodeTypeName)
        {
            Type t = Type.GetType(nodeTypeName);
            if (t == null)
            {
                foreach (Assembly assem in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = assem.GetType(nodeTypeName);
                    if (t != null)
                    {
                        break;
                    }
                }
            }
            if (t == null)
            {
                throw new TypeLoadException("Unable to load AST Node Type: '" + nodeTypeName + "'");
            }
            return t;
        }

        public void setASTNodeType(string t)
        {
            defaultASTNodeTypeObject_ = loadNodeTypeObject(t);
        }

        protected TokenSets.SyntaxNode createNode()
        {
            // The chosen class needs a public parameterless constructor and must implement
            // SyntaxNode, otherwise Activator or the cast throws.
            return (TokenSets.SyntaxNode)Activator.CreateInstance(defaultASTNodeTypeObject_);
        }

        public TokenSets.SyntaxNode create(Token tok)
        {
            // A null token gives a null node, which addASTChild and makeASTRoot then skip.
            if (tok == null)
            {
                return null;
            }
            TokenSets.SyntaxNode t = createNode();
            t.initialize(tok);
            return t;
        }

        public TokenSets.SyntaxNode Create(Token tok) { return create(tok); }

        /// <summary>
        /// Unlike create(Token), this overload has no null case and always returns a new node.
        /// </summary>
        public TokenSets.SyntaxNode create(int type, string txt)
        {
            TokenSets.SyntaxNode t = createNode();
            t.initialize(type, txt);
            return t;
        }

        /// <summary>Adds the child to the tree, as its root when it has none.</summary>
        public void addASTChild(TreeBuilder currentAST, TokenSets.SyntaxNode child)
        {
            if (child != null)
            {
                // Example: adding A to an empty builder gives root A and child A, and adding B
                // next links B as A's sibling because child is not null. The result stays a flat
                // list until makeASTRoot runs.
                if (currentAST.root == null)
                {
                    currentAST.root = child;
                }
                else if (currentAST.child == null)
                {
                    // This branch runs only when a root exists but child is null, so the node
                    // becomes the root's first child.
                    currentAST.root.setFirstChild(child);
                }
                else
                {
                    currentAST.child.setNextSibling(child);
                }
                currentAST.child = child;
                currentAST.advanceChildToEnd();
            }
        }

        public void AddChild(TreeBuilder currentAST, TokenSets.SyntaxNode child) { addASTChild(currentAST, child); }

        /// <summary>The node becomes the root, the tree so far its children.</summary>
        public void makeASTRoot(TreeBuilder currentAST, TokenSets.SyntaxNode root)
        {
            if (root != null)
            {
                // The old root, with any siblings it has, becomes the new root's children. For
                // example, with A and B built and R made root, R gets children A and B, child
                // moves to B, and the next node added becomes R's third child.
                root.addChild(currentAST.root);
                currentAST.child = currentAST.root;
                currentAST.advanceChildToEnd();
                currentAST.root = root;
            }
        }

        public void BecomeRoot(TreeBuilder currentAST, TokenSets.SyntaxNode root) { makeASTRoot(currentAST, root); }
        public void MakeRoot(TreeBuilder currentAST, TokenSets.SyntaxNode root) { makeASTRoot(currentAST, root); }

        /// <summary>The first node becomes the root of the others.</summary>
        public TokenSets.SyntaxNode make(TokenSets.SetTable.SubtreeBuilder nodes)
        {
            // Slot 0 is the root even when null, and its existing children are cleared before
            // rebuilding.
            TokenSets.SyntaxNode root = nodes.array[0];
            TokenSets.SyntaxNode tail = null;
            if (root != null)
            {
                root.setFirstChild(null);
            }
            // Every slot of the array is visited, not only the first size slots, and null slots
            // are skipped.
            for (int i = 1; i < nodes.array.Length; i++)
            {
                if (nodes.array[i] == null)
                {
                    continue;
                }
                if (root == null)
                {
                    // When slot 0 is null, the first non-null node becomes root and tail together,
                    // so later nodes become its siblings. For example, [null, A, B] gives A
                    // followed by B, while [R, A, B] gives R with children A and B.
                    root = tail = nodes.array[i];
                }
                else if (tail == null)
                {
                    root.setFirstChild(nodes.array[i]);
                    tail = root.getFirstChild();
                }
                else
                {
                    tail.setNextSibling(nodes.array[i]);
                    tail = tail.getNextSibling();
                }
                // Moves tail past any siblings the added node carried, so the next node is
                // attached after them.
                while (tail.getNextSibling() != null)
                {
                    tail = tail.getNextSibling();
                }
            }
            return root;
        }
    }
}
