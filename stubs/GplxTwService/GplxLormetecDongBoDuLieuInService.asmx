<%@ WebService Language="C#" Class="GplxTwService.GplxLormetecDongBoDuLieuInService" %>
