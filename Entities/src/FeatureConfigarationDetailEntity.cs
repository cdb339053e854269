namespace Entities
{
    /// <summary>
    /// A feature setting: whether it is on (Status) and its DefaultValue; the screens look settings up by Id or by FeatureId and SubFeatureId.
    /// </summary>
    public class FeatureConfigarationDetailEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Status { get; set; }
        public int? ParentId { get; set; }
        public string DefaultValue { get; set; }
        public int? ModuleId { get; set; }
        public int FeatureId { get; set; }
        public int SubFeatureId { get; set; }
    }
}
