/*
 * Checks how entities and results look from outside. ToString writes the type name directly
 * followed by the JSON of the properties. GetErrorCode wraps one message in a single error code
 * with no key. A new FindIdResponse serializes to four empty arrays. HelpersTools.IsNull separates
 * null from an instance.
 */
using Entities.Common;
using Entities.Request;
using Entities.Response;
using Newtonsoft.Json;
using Xunit;

namespace Entities.Tests
{
    /// <summary>
    /// Entity.ToString, the error codes of an OperationResult, FindIdResponse and HelpersTools.IsNull.
    /// </summary>
    public class ResultTests
    {
        [Fact]
        public void ToStringIsTypeNameThenJson()
        {
            var request = new FindIdRequest
            {
                UserName = "user",
                ProjectName = "Plant",
                UniqueFieldNames = new[] { "Tag" },
                UniqueFieldValues = new[] { "P-101" },
                Location = "Area 1",
                LocationLevel = 2
            };

            // WhereFilter is never set yet still appears as null, so null properties are written
            // rather than skipped, and no space separates the type name from the opening brace.
            Assert.Equal("FindIdRequest{\"UserName\":\"user\",\"ProjectName\":\"Plant\",\"UniqueFieldNames\":[\"Tag\"],"
                + "\"UniqueFieldValues\":[\"P-101\"],\"Location\":\"Area 1\",\"LocationLevel\":2,\"WhereFilter\":null}",
                request.ToString());
        }

        [Fact]
        public void GetErrorCodeGivesOneCodeForTheResult()
        {
            var result = new OperationResult
            {
                ErrorCodes = ErrorId.EntityValidation.GetErrorCode("bad request")
            };

            var code = Assert.Single(result.ErrorCodes);
            Assert.Equal(ErrorId.EntityValidation, code.ErrorId);
            Assert.Equal("bad request", code.ErrorMessage);
            // A code built from only an ErrorId and a message carries neither Key nor KeyName.
            Assert.Null(code.Key);
            Assert.Null(code.KeyName);
        }

        [Fact]
        public void NewResponseSerializesToFourEmptyArrays()
        {
            // Each collection starts as an empty array rather than null, so a fresh response
            // serializes with no null values.
            Assert.Equal("{\"IdCollection\":[],\"ValueCollection\":[],\"NotFoundCollection\":[],\"NotAvaliableCollection\":[]}",
                JsonConvert.SerializeObject(new FindIdResponse()));
        }

        [Fact]
        public void IsNullTellsNullFromAnEntity()
        {
            Assert.True(HelpersTools.IsNull(null));
            Assert.False(HelpersTools.IsNull(new FindIdRequest()));
        }
    }
}
