namespace NBooks.Core.Models
{
    /// <summary>
    /// The company being kept; the start loads it.
    /// </summary>
    public static class CompanySingleton
    {
        public static Company Instance { get; set; }
    }
}
