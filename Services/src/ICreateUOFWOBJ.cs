namespace Services
{
    #region Using Directives

    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for CreateUOFWOBJ Services
    /// </summary>
    public interface ICreateUOFWOBJ
    {
        /// <summary>
        /// Creates the unit-of-work object used by the implementation.
        /// </summary>
        void CreateUnitofWorkObject();

        /// <summary>
        /// Counterpart to the create call above.
        /// </summary>
        void DisposeUnitofWorkObject();
    }
}
