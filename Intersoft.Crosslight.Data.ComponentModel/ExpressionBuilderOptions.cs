namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// How filter and sort expressions are built.
    /// </summary>
    public class ExpressionBuilderOptions
    {
        public ExpressionBuilderOptions()
        {
            this.LiftMemberAccessToNull = true;
        }

        /// <summary>
        /// Gets or sets whether a member path that meets a null gives the member type's default instead of throwing
        /// (as objects in memory need; a database query provider does not).
        /// </summary>
        public bool LiftMemberAccessToNull { get; set; }

        /// <summary>
        /// Takes the settings of other options.
        /// </summary>
        public void CopyFrom(ExpressionBuilderOptions other)
        {
            if (other != null)
                this.LiftMemberAccessToNull = other.LiftMemberAccessToNull;
        }
    }
}
