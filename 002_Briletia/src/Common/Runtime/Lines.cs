namespace Common.Lines
{
    /// <summary>An event's type, the base of the scanner's input events (ANTLR antlr.debug.ANTLREventArgs).</summary>
    public abstract class LineBase
    {
        private int type_;

        public LineBase()
        {
        }

        public virtual int Type
        {
            get { return type_; }
            set { type_ = value; }
        }

        /// <summary>Sets the event type.</summary>
        internal void setValues(int type)
        {
            // This goes through the virtual Type setter, so a subclass override also sees this
            // call.
            Type = type;
        }
    }
}
