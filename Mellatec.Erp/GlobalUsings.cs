// Callers write the server-side log both as Mellatec.Trace.ServerSide.Instance.Info(...) and, with
// only "using Mellatec.Trace;", as ServerSide.Instance.Info(...). Mellatec.Trace.ServerSide is a
// namespace (other files import it and its Public sub-namespaces), so this alias lets the short
// form resolve too. A project compiling such callers includes this file.
global using ServerSide = Mellatec.Trace.ServerSide;

// Callers that import Mellatec.Trace.ServerSide also write the log as ServerTrace.Instance.Info(...):
// the same log under another name.
global using ServerTrace = Mellatec.Trace.ServerSide;
