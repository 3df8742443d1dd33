// Stand-in for X509CertificateLoader of Microsoft.Bcl.Cryptography (whose loader fails under Mono): the two loads ucFinaSettings calls, done by X509Certificate2.
namespace System.Security.Cryptography.X509Certificates
{
    public static class X509CertificateLoader
    {
        /// <summary>A PKCS#12 (PFX) blob with its private key.</summary>
        public static X509Certificate2 LoadPkcs12(byte[] data, string password, X509KeyStorageFlags keyStorageFlags = X509KeyStorageFlags.DefaultKeySet)
            => new X509Certificate2(data, password, keyStorageFlags);

        /// <summary>A single certificate file (DER or PEM).</summary>
        public static X509Certificate2 LoadCertificateFromFile(string path) => new X509Certificate2(path);
    }
}
