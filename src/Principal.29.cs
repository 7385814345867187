// TEMPORARY placeholder so that the build runs while the spin is being written: the spin's author
// replaces this whole file.
public partial class Principal
{
    void sorteia() { }
    void verificaAcertoLinha() { }
}
