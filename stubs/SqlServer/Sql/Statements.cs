// SQL Server stand-in: the T-SQL statements it runs, as the parser leaves them.
using System.Collections.Generic;

namespace SqlServerStandIn.Sql
{
    abstract class Stmt { }

    sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    sealed class IfStmt : Stmt { public List<Token> Cond; public Stmt Then, Else; }
    sealed class WhileStmt : Stmt { public List<Token> Cond; public Stmt Body; }
    sealed class BreakStmt : Stmt { public bool Continue; }
    sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }
    sealed class DeclareStmt : Stmt { public List<(string Name, string Type, List<Token> Init)> Vars = new List<(string, string, List<Token>)>(); }
    sealed class SetVarStmt : Stmt { public string Var; public string Op; public List<Token> Expr; }
    sealed class OptionStmt : Stmt { public List<Token> Tokens; }
    sealed class ReturnStmt : Stmt { public List<Token> Expr; }
    sealed class TranStmt : Stmt { public string Kind; }   // BEGIN, COMMIT, ROLLBACK, SAVE
    sealed class RaiseStmt : Stmt { public List<Token> Args; public bool Throw; }
    sealed class NoopStmt : Stmt { }
    sealed class SqlStmt : Stmt { public List<Token> Tokens; }
    sealed class CreateProcStmt : Stmt { public Procedure Proc; }

    sealed class ExecStmt : Stmt
    {
        public string ReturnVar;
        public string Proc;
        public List<Token> Dynamic;   // EXEC ('...') / EXEC (@sql)
        public List<ExecArg> Args = new List<ExecArg>();
    }

    sealed class ExecArg { public string Name; public List<Token> Value; public bool Output; }

    sealed class ProcParam { public string Name; public string Type; public List<Token> Default; public bool Output; }

    sealed class Procedure
    {
        public string Name;
        public List<ProcParam> Params = new List<ProcParam>();
        public Stmt Body;
    }
}
