-- 공통: 회사, 메뉴 권한, 공통코드, 우편번호

CREATE TABLE COMPANY (
    COMP_CD     VARCHAR(10)  NOT NULL PRIMARY KEY,
    COMP_NM     VARCHAR(100) NOT NULL
);

-- 사용자별 메뉴 사용 회사
CREATE TABLE MENU_USER_COMP (
    MENU_ID     VARCHAR(20)  NOT NULL,
    USR_ID      VARCHAR(20)  NOT NULL,
    COMP_CD     VARCHAR(10)  NOT NULL,
    PRIMARY KEY (MENU_ID, USR_ID, COMP_CD)
);

-- 공통코드
CREATE TABLE CODE_INFO (
    CATE_CD     VARCHAR(10)  NOT NULL,
    GRP_CD      VARCHAR(10)  NOT NULL,
    NO_CD       VARCHAR(10)  NOT NULL,
    NO_CD_NM    VARCHAR(100) NOT NULL,
    PRNNO       INT          NULL,
    PRIMARY KEY (CATE_CD, GRP_CD, NO_CD)
);

-- 우편번호
CREATE TABLE POST_NO (
    POST_NO     VARCHAR(10)  NOT NULL,
    ADDR1       VARCHAR(200) NOT NULL,
    PRIMARY KEY (POST_NO, ADDR1)
);

INSERT INTO COMPANY VALUES ('01', '본사'), ('02', '제2공장');

INSERT INTO MENU_USER_COMP (MENU_ID, USR_ID, COMP_CD)
SELECT m.MENU_ID, 'admin', c.COMP_CD
  FROM (SELECT 'M1010' AS MENU_ID UNION ALL SELECT 'M1020' UNION ALL SELECT 'M1030' UNION ALL SELECT 'M1040') m
 CROSS JOIN COMPANY c;

INSERT INTO CODE_INFO (CATE_CD, GRP_CD, NO_CD, NO_CD_NM, PRNNO) VALUES
 ('C', 'C01', '01', '과세', 1), ('C', 'C01', '02', '영세', 2), ('C', 'C01', '03', '면세', 3),
 ('C', 'C02', 'KR', '대한민국', 1), ('C', 'C02', 'US', '미국', 2), ('C', 'C02', 'JP', '일본', 3), ('C', 'C02', 'CN', '중국', 4),
 ('C', 'C05', 'KRW', '원화', 1), ('C', 'C05', 'USD', '미국 달러', 2), ('C', 'C05', 'JPY', '일본 엔', 3),
 ('C', 'C06', '01', '매입처', 1), ('C', 'C06', '02', '매출처', 2), ('C', 'C06', '03', '은행', 3),
 ('C', 'C06', '04', '담당자', 4), ('C', 'C06', '05', '일반매출', 5), ('C', 'C06', '06', '일반매입', 6), ('C', 'C06', '07', '기타', 7),
 ('C', 'C07', 'A', 'A등급', 1), ('C', 'C07', 'B', 'B등급', 2), ('C', 'C07', 'C', 'C등급', 3);

INSERT INTO POST_NO (POST_NO, ADDR1) VALUES
 ('04524', '서울특별시 중구 세종대로 110'),
 ('06164', '서울특별시 강남구 영동대로 513'),
 ('48058', '부산광역시 해운대구 센텀중앙로 55'),
 ('34126', '대전광역시 유성구 대학로 99'),
 ('61452', '광주광역시 동구 금남로 245');

DELIMITER //

-- 메뉴와 사용자로 쓸 수 있는 회사 목록
CREATE PROCEDURE GetCompanyListByMenuUser(IN MENU_ID VARCHAR(20), IN USR_ID VARCHAR(20))
BEGIN
    SELECT c.COMP_CD, c.COMP_NM
      FROM COMPANY c
      JOIN MENU_USER_COMP m ON m.COMP_CD = c.COMP_CD
     WHERE m.MENU_ID = MENU_ID
       AND m.USR_ID = USR_ID
     ORDER BY c.COMP_CD;
END //

-- 공통코드 전체 (시작할 때 한 번)
CREATE PROCEDURE GetCodeInfoList()
BEGIN
    SELECT c.CATE_CD, c.GRP_CD, c.NO_CD, c.NO_CD_NM
      FROM CODE_INFO c
     ORDER BY c.CATE_CD, c.GRP_CD, c.PRNNO, c.NO_CD;
END //

-- 우편번호 검색: 우편번호나 주소에 검색어가 든 것
CREATE PROCEDURE GetPostNo(IN SEARCH VARCHAR(100))
BEGIN
    SELECT p.POST_NO, p.ADDR1
      FROM POST_NO p
     WHERE IFNULL(SEARCH, '') = ''
        OR p.POST_NO LIKE CONCAT('%', SEARCH, '%')
        OR p.ADDR1 LIKE CONCAT('%', SEARCH, '%')
     ORDER BY p.POST_NO;
END //

DELIMITER ;
