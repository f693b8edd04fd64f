// Stand-in for the document-workflow server and its sign-in service: starts the app that
// DemandsServer.Create builds, on the --urls given.
Demands.Stubs.DemandsServer.Create(args).Run();
