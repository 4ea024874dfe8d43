// Generated from the navigation properties of the model's entity types: the relationships that they name
// and that no other file declares (a collection end is Many, a reference end One where the foreign key
// is required, else ZeroOrOne; an end without a navigation property is named after its type).
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmRelationshipAttribute("PelbeRex_Finance", "FK_BalanceAccounts_PayPalTypes", "PayPalType", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(PelbeRex.Data.Finance.SqlClient.PayPalType), "BalanceAccount", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PelbeRex.Data.Finance.SqlClient.BalanceAccount))]
