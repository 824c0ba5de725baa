/*
 * A hidden stream token that carries one flag, TokenSeen, which starts false and changes only
 * through its setter.
 */
namespace VbToCs
{
    public class VBtoCSMark : Common.CommonHiddenStreamToken
    {
        private bool tokenSeen;

        public bool TokenSeen
        {
            get
            {
                return this.tokenSeen;
            }
            set
            {
                this.tokenSeen = value;
            }
        }

        public VBtoCSMark() : base()
        {
            this.tokenSeen = false;
        }
    }
}
