/*
 * Pairs a set of exception types with the failure policy that applies to them.
 */
using System;
using System.Collections.Generic;

namespace LorraVex.Bulk
{
    public class FailurePolicyRule
    {
        public IEnumerable<Type> ExceptionTypes { get; set; }
        public IFailurePolicy Policy { get; set; }
    }
}
