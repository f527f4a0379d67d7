using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EVSANO.Core.Links
{
    /// <summary>
    /// Класс-построитель ссылок
    /// </summary>
    public class LinkBuilder
    {
        /// <summary>
        /// Настройки
        /// </summary>
        private readonly LinkBuilderOptions _options;

        /// <summary>
        /// Название контроллера приложения
        /// </summary>
        private string _controllerName;
        /// <summary>
        /// Название действия контроллера
        /// </summary>
        private string _actionName;
        /// <summary>
        /// Параметры в строке запроса
        /// </summary>
        private Dictionary<string, string> _queryParams = new Dictionary<string, string>();

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="options">Настройки строителя</param>
        public LinkBuilder(LinkBuilderOptions options)
        {
            _options = options;
        }

        /// <summary>
        /// Создать новый экземпляр
        /// </summary>
        /// <param name="options">Настройки</param>
        /// <returns></returns>
        public static LinkBuilder Create(LinkBuilderOptions options)
        {
            return new LinkBuilder(options);
        }

        /// <summary>
        /// Добавить к ссылке название контроллера
        /// </summary>
        /// <param name="controllerName">Название контроллера</param>
        /// <returns></returns>
        public LinkBuilder AddControllerName(string controllerName)
        {
            // A later call replaces the earlier name, and null or empty omits the segment.
            _controllerName = controllerName;
            return this;
        }

        /// <summary>
        /// Добавить к ссылке название действия контроллера
        /// </summary>
        /// <param name="actionName">Название действия</param>
        /// <returns></returns>
        public LinkBuilder AddActionName(string actionName)
        {
            _actionName = actionName;
            return this;
        }

        /// <summary>
        /// Добавить к ссылке параметр строки запроса
        /// </summary>
        /// <param name="name">Название параметра</param>
        /// <param name="value">Значение параметра</param>
        /// <returns></returns>
        public LinkBuilder AddQueryParam(string name, string value)
        {
            // A repeated name throws ArgumentException, and a null name throws
            // ArgumentNullException, so each name can be added once per builder.
            _queryParams.Add(name, value);
            return this;
        }

        /// <summary>
        /// Host and AppPath must be non-null, and port may be null or empty. State is not cleared,
        /// so repeated calls return the same link.
        /// </summary>
        public override string ToString()
        {
            //  Строка, которую будем возвращать
            StringBuilder link = new StringBuilder();

            //  Добавление в строку "http://" или "https://"
            link.Append(_options.IsHttps ? "https://" : "http://");

            //  Добавление в строку полного домена
            link.Append(_options.Host.TrimEnd('/'));

            //  Если есть порт, то добавляем его в строку
            if (!string.IsNullOrEmpty(_options.Port))
                link.AppendFormat(":{0}", _options.Port);

            //  Добавление маршрута
            string appPath = _options.AppPath.TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(appPath))
                link.AppendFormat("/{0}", appPath);

            //  Добавление контроллера и действия
            if (!string.IsNullOrEmpty(_controllerName))
                link.AppendFormat("/{0}", _controllerName.TrimStart('/').TrimEnd('/'));
            // The action is appended even when no controller was set.
            if (!string.IsNullOrEmpty(_actionName))
                link.AppendFormat("/{0}", _actionName.TrimStart('/').TrimEnd('/'));

            //  Добавление параметров
            if (_queryParams.Count > 0)
            {
                // Pairs are joined as given, so a=1 and b=2 become "?a=1&b=2".
                string[] parameters =
                    _queryParams
                        .Select(x => x.Key + "=" + x.Value)
                        .ToArray();
                string query = "?" + string.Join("&", parameters);
                link.Append(query);
            }

            return link.ToString();
        }
    }
}
