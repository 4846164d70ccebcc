namespace DraleNor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provider that also exposes a text describing why obtaining data failed.
    /// </summary>
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        /// <summary>
        /// Сообщение о провале получения данных
        /// </summary>
        public string Message { get; set; }
    }
}
