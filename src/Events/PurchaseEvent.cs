namespace Events
{
    /// <summary>
    /// Type tells whether the purchase of ProductId succeeded or failed.
    /// </summary>
    public class PurchaseEvent : Event
    {
        public const string Success = "PurchaseEvent.Success";
        public const string Failure = "PurchaseEvent.Failure";

        public string ProductId { get; private set; }

        public PurchaseEvent(string type, string productId) : base(type)
        {
            ProductId = productId;
        }
    }
}
