namespace DataModel.UnitOfWork
{
    /// <summary>
    /// The one unit of work that all services share; CreateUOFWOBJ sets and disposes it.
    /// </summary>
    public static class UnitOfWorkOBJ
    {
        public static UnitOfWork _unitOfWork;
    }
}
