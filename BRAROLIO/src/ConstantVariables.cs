namespace BRAROLIO
{
    public static class ConstantVariables
    {
        /// <summary>
        /// The id passed when a lookup holds no value.
        /// </summary>
        public const string MinusOne = "-1";

        /// <summary>
        /// The body name under which the main branch's rows are kept.
        /// </summary>
        public const string MainBranch = "MainBranch";
    }
}
