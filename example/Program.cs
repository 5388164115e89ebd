using System;
using MetaVideoEditorEvolved.Engine;

// The first use of ApplicationPath creates the AddIn folder and its parent.
Console.WriteLine(ApplicationPath.CommonApplicationData);
Console.WriteLine(ApplicationPath.AddInConfiguration);
