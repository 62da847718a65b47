// Data types of the provincial service (GplxTelvirexTracuuCapdoiService) that the proxy files name; members as the callers fill them.
using System;

namespace LORMETEC.GPLX.DAL.GplxTelvirexService
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public partial class NguoiLX
	{
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public partial class NguoiLX_HoSo
	{
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public partial class NguoiLXHS_GiayTo
	{
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public partial class NguoiLX_Hoso_DichVu
	{
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public partial class NguoiLX_Hoso_Quocte
	{
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public partial class KySH
	{
	}

}
