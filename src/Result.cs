/*
 * Holds one check's outcome: a pass flag plus the name and messages of the requirement.
 */
namespace BravaLor
{
    class Result
    {
        public bool IsOK { get; set; }
        public string Name { get; set; }
        public string ErrorMessage { get; set; }
        public string CorrectionMessage { get; set; }
        public string LoadingMessage { get; set; }
    }
}
