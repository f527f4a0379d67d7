/*
 * Builds a sample link from options through the chained builder calls and prints it, then throws a
 * validation error, catches it as the general application error and prints its status code, title
 * and message.
 */
using System;
using EVSANO.Core.Exceptions;
using EVSANO.Core.Links;

namespace EVSANO.Core.Example
{
    /// <summary>
    /// Пример использования библиотеки
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Точка входа
        /// </summary>
        public static void Main()
        {
            var options = new LinkBuilderOptions { IsHttps = true, Host = "example.com", Port = "8080", AppPath = "/app/" };
            string link = LinkBuilder.Create(options)
                .AddControllerName("Home")
                .AddActionName("Index")
                .AddQueryParam("page", "2")
                .AddQueryParam("sort", "name")
                .ToString();
            Console.WriteLine(link);

            try
            {
                throw new U1ValidationException("Validation", "Name must not be empty");
            }
            catch (U1Exception error)
            {
                // GetHttpStatusCode is virtual, so the thrown type's override decides the printed
                // number, while the base class gives 500.
                Console.WriteLine("{0} {1}: {2}", error.GetHttpStatusCode(), error.Title, error.Message);
            }
        }
    }
}
