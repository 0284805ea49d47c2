/*
 * Cached results can be cloned and checked against find options for validity.
 */
using System;

using RennoTro.Model;

namespace RennoTro {
	internal interface ICacheResult: ICloneable {
		bool IsValid(IFindOptions findOptions);
	}
}
