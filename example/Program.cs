/*
 * Runs two FindIdRequests through Validate and prints each request next to the OperationResult
 * built from its validation. The first request has a project, unique field names and unique field
 * values, and the second has only a user name.
 */
using System;
using Entities.Common;
using Entities.Request;
using Entities.Response;
using Newtonsoft.Json;

namespace Example
{
    /// <summary>
    /// Validates a complete request and an incomplete one, and prints each with its result.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var complete = new FindIdRequest
            {
                UserName = "user",
                ProjectName = "Plant",
                UniqueFieldNames = new[] { "Tag" },
                UniqueFieldValues = new[] { "P-101" }
            };
            var incomplete = new FindIdRequest { UserName = "user" };

            foreach (var request in new[] { complete, incomplete })
            {
                var validation = request.Validate();
                // Result copies IsOk, and the same flag decides below whether Data or ErrorCodes
                // gets filled.
                var result = new OperationResult<FindIdResponse> { Result = validation.IsOk };
                if (validation.IsOk)
                {
                    result.Data = new FindIdResponse();
                }
                else
                {
                    // Only the incomplete request reaches here, so its validation messages become
                    // one error code.
                    result.ErrorCodes = ErrorId.EntityValidation.GetErrorCode(validation.Messages);
                }

                Console.WriteLine(request);
                Console.WriteLine(JsonConvert.SerializeObject(result));
            }
        }
    }
}
