/*
 * Holds one numbered IP entry with an optional comment, formatted as "n,ip#comment", or "n,ip"
 * when the comment is empty.
 */
namespace fireWallParser
{
    public class AgnitumLog
    {
        public int n { get; set; }
        public string ip { get; set; }
        public string comment { get; set; }

        public override string ToString()
        {
            if (comment.Length > 0)
                return $"{n},{ip}#{comment}";
            else
                return $"{n},{ip}";
        }
    }
}
