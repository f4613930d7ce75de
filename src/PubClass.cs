namespace melvinix
{
    /// <summary>
    /// The logged-in user's rights, set once by the start and read by the lists.
    /// </summary>
    public static class PubClass
    {
        public static bool IsSupervisor;
        public static bool IsMaster;
        public static bool CancelPurchaseOrder;
    }
}
