/*
 * xUnit facts check that the link builder joins scheme, host, port, app path, controller, action
 * and query into one URL, drops empty parts, and rejects a repeated query name.
 */
using System;
using EVSANO.Core.Links;
using Xunit;

namespace EVSANO.Core.Tests
{
    /// <summary>
    /// Тесты построителя ссылок
    /// </summary>
    public class LinkBuilderTests
    {
        /// <summary>
        /// Ссылка со всеми частями
        /// </summary>
        [Fact]
        public void BuildsLinkWithEveryPart()
        {
            // Host ends with a slash and AppPath has slashes on both sides, yet the expected URL
            // has single slashes.
            var options = new LinkBuilderOptions { IsHttps = true, Host = "example.com/", Port = "8080", AppPath = "/app/" };

            string link = LinkBuilder.Create(options)
                .AddControllerName("Home")
                .AddActionName("Index")
                .AddQueryParam("a", "1")
                .AddQueryParam("b", "2")
                .ToString();

            Assert.Equal("https://example.com:8080/app/Home/Index?a=1&b=2", link);
        }

        /// <summary>
        /// http без порта, маршрута и контроллера
        /// </summary>
        [Fact]
        public void HttpWithoutPortAppPathOrController()
        {
            // A null port and empty AppPath must leave no colon or extra segment.
            var options = new LinkBuilderOptions { IsHttps = false, Host = "example.com", Port = null, AppPath = "" };

            string link = LinkBuilder.Create(options).AddActionName("Index").ToString();

            Assert.Equal("http://example.com/Index", link);
        }

        /// <summary>
        /// Повторное имя параметра вызывает ошибку
        /// </summary>
        [Fact]
        public void RepeatedQueryNameThrows()
        {
            var builder = LinkBuilder.Create(new LinkBuilderOptions()).AddQueryParam("a", "1");

            // Only the second call sits inside the lambda, so the duplicate name alone must raise
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => builder.AddQueryParam("a", "2"));
        }
    }
}
