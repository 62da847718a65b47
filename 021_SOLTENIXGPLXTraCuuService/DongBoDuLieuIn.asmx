<%@ WebService Language="C#" Class="SOLTENIX.GPLX.TraCuu.Service.DongBoDuLieuIn" %>
