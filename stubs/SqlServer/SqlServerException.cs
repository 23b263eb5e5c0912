// STAND-IN part of stubs/SqlServer (replacement for Microsoft SQL Server): the error raised when a
// T-SQL text can't be parsed.
using System;

namespace SqlServer
{
    public class SqlServerException : Exception
    {
        public SqlServerException(string message) : base(message) { }
    }
}
