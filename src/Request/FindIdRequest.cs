/*
 * Carries the inputs of a lookup by unique fields and checks them in Validate, which gathers every
 * missing project name, field names or field values into one ValidationResult rather than stopping
 * at the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities.Common;
using Entities.Helpers;

namespace Entities.Request
{
    public class FindIdRequest : Entity
    {
        private ValidationResult _validationResult;

        public string UserName { get; set; }

        public string ProjectName { get; set; }

        public IEnumerable<string> UniqueFieldNames { get; set; }

        public IEnumerable<string> UniqueFieldValues { get; set; }
        public string Location { get; set; }
        public int LocationLevel { get; set; }
        public string WhereFilter { get; set; }


        public override ValidationResult Validate()
        {
            // A fresh result is made on each call, so messages from an earlier call never carry
            // over.
            _validationResult = new ValidationResult();

            if (String.IsNullOrEmpty(ProjectName))
            {
                _validationResult.WithErrors("The project Name is required");
            }

            // Null and empty sequences fail alike; names and values are not compared for equal
            // length.
            if (UniqueFieldNames == null || UniqueFieldNames.Count() == 0)
            {
                _validationResult.WithErrors("The Unique Field Names  is required");
            }
            if (UniqueFieldValues == null || UniqueFieldValues.Count() == 0)
            {
                _validationResult.WithErrors("The Unique Field Values  is required");
            }

            return _validationResult;
        }
    }
}
