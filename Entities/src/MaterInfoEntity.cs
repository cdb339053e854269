namespace Entities
{
    /// <summary>
    /// An Id and Name pair for lists of masters.
    /// </summary>
    public class MaterInfoEntity
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
