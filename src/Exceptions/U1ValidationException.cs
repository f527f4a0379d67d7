namespace EVSANO.Core.Exceptions
{
    /// <summary>
    /// Ошибка валидации
    /// </summary>
    public class U1ValidationException : U1Exception
    {
        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="message">Сообщение</param>
        public U1ValidationException(string message) : base(message) { }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="title">Заголовок</param>
        /// <param name="message">Сообщение</param>
        public U1ValidationException(string title, string message) : base(title, message) { }

        /// <summary>
        /// Получить HTTP-статус ошибки
        /// </summary>
        /// <returns></returns>
        public override int GetHttpStatusCode() => 400;
    }
}
