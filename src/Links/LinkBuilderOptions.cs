namespace EVSANO.Core.Links
{
    /// <summary>
    /// Настройки построителя ссылок
    /// </summary>
    public class LinkBuilderOptions
    {
        /// <summary>
        /// Использовать https вместо http
        /// </summary>
        public bool IsHttps { get; set; }

        /// <summary>
        /// Полный домен
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// Порт (может быть пустым)
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// Маршрут приложения
        /// </summary>
        public string AppPath { get; set; }
    }
}
