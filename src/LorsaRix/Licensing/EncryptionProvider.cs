/*
 * Lists cipher choices numbered from zero, so DES is 0 and RC4 is 4.
 */
namespace LorsaRix.Licensing
{
    internal enum EncryptionProvider { DES = 0, RC2, Rijndael, TripleDES, RC4 }
}
