/*
 * An Entity Framework entity holding one key/value attribute, keyed by a Guid and linked to a
 * Category. Each scalar setter brackets its write with ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker and PropertyChanged listeners see it. Each value
 * passes through StructuralObject.SetValidValue, which rejects null for both strings. The Category
 * navigation reads and writes through CategoryReference, which asks the entity's
 * RelationshipManager for the FK_Features_Categories end. CreateFeature fills every scalar in one
 * call.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
	/// <summary>
	/// 表[PelbeRex_Develope.dbo.Features]数据集
	/// </summary>
	[Serializable]
	[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel",Name="Feature")]
	[DataContractAttribute(IsReference=true)]
	public class Feature: EntityObject
	{
		
		#region DataFields
		//Inner Fields
		private Guid _featureId = Guid.Empty;
		/// <summary>
		/// The string fields start null, and their setters refuse null, so a Feature made with new
		/// keeps null strings until both are assigned.
		/// </summary>
		private String _attrKey;
		private String _attrValue;
		private Int64 _categoryId = 0;

		#endregion

		#region FactoryMethod

		/// <summary>
		/// Setters run in parameter order, so a null attrKey throws before AttrValue or CategoryId
		/// are touched and no Feature is returned.
		/// </summary>
		public static Feature CreateFeature(Guid featureId,String attrKey,String attrValue,Int64 categoryId)
		{
			Feature feature = new Feature();
			feature.FeatureId = featureId;
			feature.AttrKey = attrKey;
			feature.AttrValue = attrValue;
			feature.CategoryId = categoryId;
			return feature;
		}

		#endregion

		#region PublicProperty

		/// <summary>
		///FeatureId 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true,IsNullable=false)]
		[DataMemberAttribute]
		public Guid FeatureId 
		{
			get
			{
				return _featureId;
			}
			set
			{
				// Equality guard: reassigning the current Guid raises no change events, while a
				// different value goes through the full changing, store, changed sequence.
				if (_featureId != value)
				{
					this.ReportPropertyChanging("FeatureId");
					_featureId = StructuralObject.SetValidValue(value,"FeatureId");
					this.ReportPropertyChanged("FeatureId");
				}
			}
		}
		/// <summary>
		///AttrKey 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String AttrKey 
		{
			get
			{
				return _attrKey;
			}
			set
			{
				this.ReportPropertyChanging("AttrKey");
				// Passing false as the nullability flag makes SetValidValue throw on a null
				// string, so AttrKey can never be cleared to null.
				_attrKey = StructuralObject.SetValidValue(value,false,"AttrKey");
				this.ReportPropertyChanged("AttrKey");
			}
		}
		/// <summary>
		///AttrValue 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String AttrValue 
		{
			get
			{
				return _attrValue;
			}
			set
			{
				this.ReportPropertyChanging("AttrValue");
				_attrValue = StructuralObject.SetValidValue(value,false,"AttrValue");
				this.ReportPropertyChanged("AttrValue");
			}
		}
		/// <summary>
		///CategoryId 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Int64 CategoryId 
		{
			get
			{
				return _categoryId;
			}
			set
			{
				// Unlike the key setter, this one has no equality guard, so assigning the same
				// CategoryId still raises both notifications.
				this.ReportPropertyChanging("CategoryId");
				_categoryId = StructuralObject.SetValidValue(value,"CategoryId");
				this.ReportPropertyChanged("CategoryId");
			}
		}
		#endregion

		#region NavigationProperty

		/// <summary>
		/// XmlIgnore and SoapIgnore keep Category out of XML and SOAP serialization, while
		/// DataMember keeps it in data contract serialization.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute]
		[EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel","FK_Features_Categories","Category")]
		public Category Category
		{
			get
			{
				return CategoryReference.Value;
			}
			set
			{
				CategoryReference.Value = value;
			}
		}

		[Browsable(false)]
		[DataMemberAttribute]
		public EntityReference<Category> CategoryReference
		{
			get
			{
				// The association name and role strings must match the model's names exactly, or
				// the RelationshipManager lookup fails.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Features_Categories","Category");
			}
			set
			{
				// A null assignment is ignored rather than clearing anything; only a non-null
				// reference is handed to InitializeRelatedReference to become this entity's end of
				// the relationship.
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Features_Categories","Category",value);
				}
			}
		}

		#endregion
	}

}
