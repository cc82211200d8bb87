namespace Models {
	// Imported by Bihj, Kguv, Ljyu, Qyzi, Rhhl, Xybs and Zcoj (using Models;); none of them uses a
	// type from it, so it stays empty.
}
