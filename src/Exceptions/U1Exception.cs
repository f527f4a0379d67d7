using System;

namespace EVSANO.Core.Exceptions
{
    /// <summary>
    /// Общая ошибка приложения
    /// </summary>
    public class U1Exception : Exception
    {
        /// <summary>
        /// Заголовок
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="message">Сообщение</param>
        public U1Exception(string message) : base(message) { }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="title">Заголовок</param>
        /// <param name="message">Сообщение</param>
        public U1Exception(string title, string message) : base(message)
        {
            Title = title;
        }

        /// <summary>
        /// Получить HTTP-статус ошибки
        /// </summary>
        /// <returns></returns>
        public virtual int GetHttpStatusCode() => 500;
    }
}
