namespace MELMENEX.pp.PDBEnums {
}
