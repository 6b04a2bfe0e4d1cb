/*
 * Pins down what FindIdRequest.Validate reports about the required project name, unique field
 * names and unique field values, which are checked in that order. Each missing field adds a
 * message that begins with a newline to ValidationResult.Messages and clears IsOk. The Complete
 * helper builds a request that passes, and a test then breaks it in one place.
 */
using System;
using Entities.Helpers;
using Entities.Request;
using Xunit;

namespace Entities.Tests
{
    /// <summary>
    /// FindIdRequest.Validate and the ValidationResult it fills.
    /// </summary>
    public class ValidationTests
    {
        /// <summary>
        /// UserName stays unset, and the request still passes, so the user name is not among the
        /// required fields.
        /// </summary>
        private static FindIdRequest Complete()
        {
            return new FindIdRequest
            {
                ProjectName = "Plant",
                UniqueFieldNames = new[] { "Tag" },
                UniqueFieldValues = new[] { "P-101" }
            };
        }

        [Fact]
        public void MissingFieldsFailWithEveryMessageInOrder()
        {
            var result = new FindIdRequest().Validate();

            Assert.False(result.IsOk);
            var nl = Environment.NewLine;
            // Every message is prefixed with Environment.NewLine, so the text opens with a line
            // break and has none at the end.
            Assert.Equal(nl + "The project Name is required" + nl + "The Unique Field Names  is required"
                + nl + "The Unique Field Values  is required", result.Messages);
        }

        [Fact]
        public void EmptySequenceFailsLikeNull()
        {
            var request = Complete();
            // A zero-length array is treated the same as an unset property.
            request.UniqueFieldValues = new string[0];

            var result = request.Validate();

            Assert.False(result.IsOk);
            Assert.Equal(Environment.NewLine + "The Unique Field Values  is required", result.Messages);
        }

        [Fact]
        public void CompleteRequestIsOkAlsoAfterAFailedCall()
        {
            var request = Complete();
            request.ProjectName = null;
            Assert.False(request.Validate().IsOk);

            request.ProjectName = "Plant";
            // Validating the same request again starts from a fresh result, so the earlier failure
            // leaves no message behind.
            var result = request.Validate();

            Assert.True(result.IsOk);
            Assert.Equal(string.Empty, result.Messages);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void WithErrorsRefusesAnEmptyMessage(string message)
        {
            var result = new ValidationResult();

            // Null and empty text are rejected before the result changes, so IsOk stays true after
            // the throw.
            Assert.Throws<ArgumentNullException>(() => result.WithErrors(message));
            Assert.True(result.IsOk);
        }
    }
}
