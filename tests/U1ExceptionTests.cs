using System;
using EVSANO.Core.Exceptions;
using Xunit;

namespace EVSANO.Core.Tests
{
    /// <summary>
    /// Тесты ошибок приложения
    /// </summary>
    public class U1ExceptionTests
    {
        /// <summary>
        /// Ошибка валидации, пойманная как общая, отвечает 400 и хранит заголовок и сообщение
        /// </summary>
        [Fact]
        public void ValidationErrorIsCaughtAsU1Exception()
        {
            U1Exception caught = Assert.ThrowsAny<U1Exception>(new Action(() => throw new U1ValidationException("Ошибка", "Поле пустое")));

            Assert.Equal(400, caught.GetHttpStatusCode());
            Assert.Equal("Ошибка", caught.Title);
            Assert.Equal("Поле пустое", caught.Message);
        }

        /// <summary>
        /// Общая ошибка отвечает 500
        /// </summary>
        [Fact]
        public void PlainErrorAnswers500()
        {
            Assert.Equal(500, new U1Exception("Сбой").GetHttpStatusCode());
        }
    }
}
