#:project ../src/Plugin.EvbeNor/Plugin.EvbeNor.csproj
// Does iikoFront's part: creates the plugin, then disposes it.
new Plugin.Extension.EvbeNorPlugin().Dispose();
