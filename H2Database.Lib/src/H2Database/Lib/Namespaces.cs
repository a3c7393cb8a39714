// Namespaces that files of this binding name in using directives but whose types it does not bind:
// Org.H2.Store.Fs (Engine/Database.CreateTempFileToGetLinkConnection.cs; Mvstore/Type/Interfaces.cs spells org.h2.store.fs as
// Org.H2.Store.FS) and Org.H2.Mvstore.Tx (Mvstore/DB/org.h2.mvstore.db.MVPrimaryIndex.cs).
namespace Org.H2.Store.Fs {
}

namespace Org.H2.Mvstore.Tx {
}
